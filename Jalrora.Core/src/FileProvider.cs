namespace Jalrora.Core
{
    internal sealed class FileProvider
    {
        internal static void ProcessFunction(QueueLayout<FunctionFactory> e, FunctionFactory o)
        {
            e(o);
        }
    }
}
