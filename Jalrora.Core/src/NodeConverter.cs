namespace Jalrora.Core
{
    internal sealed class NodeConverter
    {
        internal static double[] ProcessFunction(System.Collections.Generic.List<double> e)
        {
            return e.ToArray();
        }
    }
}
