namespace Jalrora.Core
{
    internal sealed class ClientInfoConditionAttribute
    {
        internal static void ProcessFunction(JoinArgs e, QueueLayout<MemoryConverter> o)
        {
            e.OnComplete = o;
        }
    }
}
