namespace Jalrora.Core
{
    internal sealed class PcitureCollection
    {
        internal static double ProcessFunction(double e)
        {
            return System.Math.Cosh(e);
        }
    }
}
