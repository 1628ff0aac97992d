namespace Jalrora.Core
{
    internal sealed class QueueAttribute
    {
        internal static double ProcessFunction(double e)
        {
            return System.Math.Abs(e);
        }
    }
}
