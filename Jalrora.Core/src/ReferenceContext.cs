namespace Jalrora.Core
{
    internal sealed class ReferenceContext
    {
        internal static Callback<PageEditor> ProcessFunction(BitmapConverter e)
        {
            return e.OnComplete;
        }
    }
}
