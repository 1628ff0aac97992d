namespace Jalrora.Core
{
    internal sealed class StreamSettings
    {
        internal static void ProcessFunction(FunctionFactory e, object o)
        {
            e.Sender = o;
        }
    }
}
