namespace Jalrora.Core
{
    internal sealed class BitmapInvoker
    {
        internal static void ProcessFunction(ActivitySerializer e, AddinLoader o)
        {
            e.Request = o;
        }
    }
}
