namespace Jalrora.Core
{
    internal sealed class ToolbarTree
    {
        internal static double ProcessFunction(double e)
        {
            return System.Math.Asin(e);
        }
    }
}
