namespace Jalrora.Core
{
    internal sealed class PathToken
    {
        internal static int ProcessFunction(System.Collections.Generic.List<long> e)
        {
            return e.Count;
        }
    }
}
