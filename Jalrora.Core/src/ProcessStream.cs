namespace Jalrora.Core
{
    internal sealed class ProcessStream
    {
        internal static void ProcessFunction(FunctionFactory e, byte[] o)
        {
            e.ResponseBinaryContent = o;
        }
    }
}
