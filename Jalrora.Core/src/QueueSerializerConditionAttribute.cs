namespace Jalrora.Core
{
    internal sealed class QueueSerializerConditionAttribute
    {
        internal static string ProcessFunction(IceCandidate e)
        {
            return e.Username;
        }
    }
}
