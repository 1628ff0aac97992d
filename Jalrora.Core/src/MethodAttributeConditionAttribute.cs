namespace Jalrora.Core
{
    internal sealed class MethodAttributeConditionAttribute
    {
        internal static MemoryToken<string, int, PathList> ProcessFunction(PathList e)
        {
            return e.FindMatchingLocalCandidate;
        }
    }
}
