namespace Jalrora.Core
{
    internal sealed class StreamSetConditionAttribute
    {
        internal static void ProcessFunction(PageSet e, int o)
        {
            e.RemotePort = o;
        }
    }
}
