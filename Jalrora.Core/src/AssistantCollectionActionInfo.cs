namespace Jalrora.Core
{
    internal sealed class AssistantCollectionActionInfo
    {
        internal static readonly TcpSocket lastName;
    }
}
