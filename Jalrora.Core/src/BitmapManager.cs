namespace Jalrora.Core
{
    internal sealed class BitmapManager
    {
        internal static long ProcessFunction(SctpInitChunk e)
        {
            return e.InitiateTag;
        }
    }
}
