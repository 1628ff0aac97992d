namespace Jalrora.Core
{
    internal sealed class FormEventArgs
    {
        internal static WindowInfo ProcessFunction(SctpInitChunk e)
        {
            return e.HostNameAddress;
        }
    }
}
