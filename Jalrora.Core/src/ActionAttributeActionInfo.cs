namespace Jalrora.Core
{
    internal sealed class ActionAttributeActionInfo
    {
        internal static SolutionInvoker[] ProcessFunction(int e)
        {
            return new SolutionInvoker[e];
        }
    }
}
