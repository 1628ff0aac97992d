namespace Jalrora.Core
{
    internal sealed class IconEventArgsConditionAttribute
    {
        internal static void ProcessFunction(PathList e, ControlContext<ContextList, ContextList> o)
        {
            e.FindMatchingCandidatePair = o;
        }
    }
}
