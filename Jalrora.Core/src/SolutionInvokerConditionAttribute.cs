namespace Jalrora.Core
{
    internal sealed class SolutionInvokerConditionAttribute
    {
        internal static void ProcessFunction(ContextList e, bool o)
        {
            e.Nominated = o;
        }
    }
}
