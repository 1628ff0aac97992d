namespace Jalrora.Core
{
    internal sealed class FormEventArgs
    {
        internal static WindowInfo ProcessFunction(IconToken e)
        {
            return e.HostNameAddress;
        }
    }
}
