namespace Jalrora.Core
{
    internal sealed class FunctionInfoConditionAttribute
    {
        internal static PathList ProcessFunction(ContextList e)
        {
            return e.LocalCandidate;
        }
    }
}
