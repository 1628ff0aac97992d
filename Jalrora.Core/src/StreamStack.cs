namespace Jalrora.Core
{
    internal sealed class StreamStack
    {
        internal static double ProcessFunction(double e, double o)
        {
            return System.Math.Max(e, o);
        }
    }
}
