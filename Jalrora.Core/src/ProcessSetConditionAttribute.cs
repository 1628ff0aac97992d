namespace Jalrora.Core
{
    internal sealed class ProcessSetConditionAttribute
    {
        internal static QueueLayout<MemoryHelper> ProcessFunction(ConnectArgs e) { return e.OnComplete; }
    }
}
