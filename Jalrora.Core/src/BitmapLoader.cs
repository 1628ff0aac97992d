namespace Jalrora.Core
{
    internal sealed class BitmapLoader
    {
        internal static long ProcessFunction(PcitureLayout e)
        {
            return e.Timestamp;
        }
    }
}
