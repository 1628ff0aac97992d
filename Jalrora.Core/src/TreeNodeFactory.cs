namespace Jalrora.Core
{
    internal sealed class TreeNodeFactory
    {
        internal static double ProcessFunction(double e)
        {
            return System.Math.Atan(e);
        }
    }
}
