namespace Jalrora.Core
{
    internal sealed class StreamService
    {
        internal static void ProcessFunction(PageScope e, int o)
        {
            e.MIS = o;
        }
    }
}
