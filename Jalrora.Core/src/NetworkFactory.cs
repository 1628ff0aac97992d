namespace Jalrora.Core
{
    internal sealed class NetworkFactory
    {
        internal static DiskFactory ProcessFunction(System.Collections.Generic.List<DiskFactory> e, int o)
        {
            return e[o];
        }
    }
}
