namespace Jalrora.Core
{
    internal sealed class ProcessSetConditionAttribute
    {
        internal static Callback<MemoryHelper> ProcessFunction(ConnectArgs e) { return e.OnComplete; }
    }
}
