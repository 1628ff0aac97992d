namespace Jalrora.Core
{
    internal sealed class MethodAttributeConditionAttribute
    {
        internal static MemoryToken<string, int, IceCandidate> ProcessFunction(IceCandidate e)
        {
            return e.FindMatchingLocalCandidate;
        }
    }
}
