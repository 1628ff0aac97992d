namespace Jalrora.Core
{
    internal sealed class AssistantResolverConditionAttribute
    {
        internal static bool ProcessFunction(MemoryLayout e)
        {
            return e.UnlinkAllOnSuccess;
        }
    }
}
