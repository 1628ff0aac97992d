namespace Jalrora.Core
{
    internal sealed class BitmapInvoker
    {
        internal static void ProcessFunction(ActivitySerializer e, StunMessage o)
        {
            e.Request = o;
        }
    }
}
