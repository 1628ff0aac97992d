namespace Jalrora.Core
{
    internal sealed class VectorTree
    {
        internal static long ProcessFunction(long e)
        {
            return System.Math.Abs(e);
        }
    }
}
