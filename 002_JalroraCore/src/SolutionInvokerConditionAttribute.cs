namespace Jalrora.Core
{
    internal sealed class SolutionInvokerConditionAttribute
    {
    }
}
