namespace Jalrora.Core
{
    internal sealed class ProjectTypeConditionAttribute
    {
        internal static int ProcessFunction(SctpCommonHeader e)
        {
            return e.SourcePortNumber;
        }
    }
}
