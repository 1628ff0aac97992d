namespace Jalrora.Core
{
    internal sealed class MethodSerializer
    {
        internal static void ProcessFunction(QueueLayout<ImageLoader> e, ImageLoader o)
        {
            e(o);
        }
    }
}
