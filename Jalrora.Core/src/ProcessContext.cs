namespace Jalrora.Core
{
    internal sealed class ProcessContext
    {
        internal static void ProcessFunction(EmulatorSite e, ConferenceLink o)
        {
            e.Link = o;
        }
    }
}
