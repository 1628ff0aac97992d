namespace Jalrora.Core
{
    internal sealed class StoreHelper
    {
        internal static void ProcessFunction(FunctionFactory e, byte[] o)
        {
            e.RequestBinaryContent = o;
        }
    }
}
