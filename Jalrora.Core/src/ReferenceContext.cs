namespace Jalrora.Core
{
    internal sealed class ReferenceContext
    {
        internal static QueueLayout<PageEditor> ProcessFunction(BitmapConverter e)
        {
            return e.OnComplete;
        }
    }
}
