namespace Jalrora.Core
{
    internal sealed class WindowScope
    {
        internal static void ProcessFunction(FunctionOptions e, StoreAttribute[] o)
        {
            e.PreferredCipherSuites = o;
        }
    }
}
