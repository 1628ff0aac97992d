namespace Jalrora.Core
{
    internal sealed class ProcessContext
    {
        internal static void ProcessFunction(EmulatorSite e, ClientList o)
        {
            e.Link = o;
        }
    }
}
