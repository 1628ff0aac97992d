namespace Jalrora.Core
{
    internal sealed class ProjectTypeConditionAttribute
    {
        internal static int ProcessFunction(ConditionSettings e)
        {
            return e.SourcePortNumber;
        }
    }
}
