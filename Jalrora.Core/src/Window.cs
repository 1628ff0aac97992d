namespace Jalrora.Core
{
    internal sealed class Window
    {
        internal static long[] ProcessFunction(System.Collections.Generic.List<long> e)
        {
            return e.ToArray();
        }
    }
}
