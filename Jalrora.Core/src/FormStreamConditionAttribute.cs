namespace Jalrora.Core
{
    internal sealed class FormStreamConditionAttribute
    {
        internal static ControlContext<ContextList, ContextList> ProcessFunction(PathList e)
        {
            return e.FindMatchingCandidatePair;
        }
    }
}
