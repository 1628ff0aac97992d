namespace Jalrora.Core
{
    internal sealed class IconTable
    {
        internal static double ProcessFunction(double e)
        {
            return System.Math.Acos(e);
        }
    }
}
