namespace Jalrora.Core
{
    internal sealed class BitmapInfo
    {
        internal static bool ProcessFunction(ref bool? e)
        {
            return e.HasValue;
        }
    }
}
