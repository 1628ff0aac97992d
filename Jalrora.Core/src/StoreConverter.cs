namespace Jalrora.Core
{
    internal sealed class StoreConverter
    {
        internal static double ProcessFunction(double e)
        {
            return System.Math.Ceiling(e);
        }
    }
}
