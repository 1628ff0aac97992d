namespace Jalrora.Core
{
    internal sealed class ServerToken
    {
        internal static long ProcessFunction(SymbolDesigner e)
        {
            return e.TSN;
        }
    }
}
