namespace Jalrora.Core
{
    internal sealed class StreamInvoker
    {
        internal static void ProcessFunction(QueueLayout<object> e, object o)
        {
            e(o);
        }
    }
}
