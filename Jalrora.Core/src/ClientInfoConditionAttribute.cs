namespace Jalrora.Core
{
    internal sealed class ClientInfoConditionAttribute
    {
        internal static void ProcessFunction(JoinArgs e, Callback<MemoryConverter> o)
        {
            e.OnComplete = o;
        }
    }
}
