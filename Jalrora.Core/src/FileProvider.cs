namespace Jalrora.Core
{
    internal sealed class FileProvider
    {
        internal static void ProcessFunction(Callback<FunctionFactory> e, FunctionFactory o)
        {
            e(o);
        }
    }
}
