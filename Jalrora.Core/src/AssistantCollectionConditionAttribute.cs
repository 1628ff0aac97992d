namespace Jalrora.Core
{
    internal sealed class AssistantCollectionConditionAttribute
    {
        internal static void ProcessFunction(IceCandidate e, string o)
        {
            e.Username = o;
        }
    }
}
