namespace Jalrora.Core
{
    internal sealed class ReferenceFactory
    {
        internal static void ProcessFunction(IconResolver e, ConferenceLink o)
        {
            e.Link = o;
        }
    }
}
