namespace Jalrora.Core
{
    internal sealed class AssemblyTable
    {
        internal static double ProcessFunction(double e)
        {
            return System.Math.Sinh(e);
        }
    }
}
