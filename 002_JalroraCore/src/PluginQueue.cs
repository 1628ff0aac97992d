namespace Jalrora.Core
{
    internal sealed class PluginQueue
    {
        internal static int ProcessFunction(AddressAttribute e)
        {
            return e.Port;
        }
    }
}
