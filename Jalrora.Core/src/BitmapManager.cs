namespace Jalrora.Core
{
    internal sealed class BitmapManager
    {
        internal static long ProcessFunction(IconToken e)
        {
            return e.InitiateTag;
        }
    }
}
