namespace Jalrora.Core
{
    internal sealed class NetworkEventArgs
    {
        internal static double ProcessFunction(double e)
        {
            return System.Math.Log(e);
        }
    }
}
