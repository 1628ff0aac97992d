namespace Jalrora.Core
{
    internal sealed class ProcessEditor
    {
        internal static void ProcessFunction(ImageLoader e, TransportAddress o)
        {
            e.RemoteAddress = o;
        }
    }
}
