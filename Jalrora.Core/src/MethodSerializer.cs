namespace Jalrora.Core
{
    internal sealed class MethodSerializer
    {
        internal static void ProcessFunction(Callback<ImageLoader> e, ImageLoader o)
        {
            e(o);
        }
    }
}
