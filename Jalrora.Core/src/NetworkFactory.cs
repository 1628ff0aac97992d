namespace Jalrora.Core
{
    internal sealed class NetworkFactory
    {
        internal static Int64Holder ProcessFunction(System.Collections.Generic.List<Int64Holder> e, int o)
        {
            return e[o];
        }
    }
}
