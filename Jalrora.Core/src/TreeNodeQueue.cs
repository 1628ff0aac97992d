namespace Jalrora.Core
{
    internal sealed class TreeNodeQueue
    {
        internal static int ProcessFunction(System.Collections.Generic.List<double> e)
        {
            return e.Count;
        }
    }
}
