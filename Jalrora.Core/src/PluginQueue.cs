namespace Jalrora.Core
{
    internal sealed class PluginQueue
    {
        internal static int ProcessFunction(ReferenceOptions e)
        {
            return e.Port;
        }
    }
}
