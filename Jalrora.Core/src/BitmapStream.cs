namespace Jalrora.Core
{
    internal sealed class BitmapStream
    {
        internal static int ProcessFunction(ViewCollection e)
        {
            return e.NextSSN;
        }
    }
}
