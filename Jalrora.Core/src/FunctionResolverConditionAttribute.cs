namespace Jalrora.Core
{
    internal sealed class FunctionResolverConditionAttribute
    {
        internal static Callback<MemoryConverter> ProcessFunction(JoinArgs e)
        {
            return e.OnComplete;
        }
    }
}
