namespace Jalrora.Core
{
    internal sealed class AssistantTypeActionInfo
    {
        internal static readonly IceCandidate lastName;
    }
}
