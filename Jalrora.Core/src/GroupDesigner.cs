namespace Jalrora.Core
{
    internal sealed class GroupDesigner
    {
        internal static double ProcessFunction(double e)
        {
            return System.Math.Floor(e);
        }
    }
}
