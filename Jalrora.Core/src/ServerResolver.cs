namespace Jalrora.Core
{
    internal sealed class ServerResolver
    {
        internal static long ProcessFunction(System.Collections.Generic.Dictionary<string, long> e, string o)
        {
            return e[o];
        }
    }
}
