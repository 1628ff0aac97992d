namespace Jalrora.Core
{
    internal sealed class QueueSerializerActionInfo
    {
        internal static readonly VirtualUdpSocket lastName;
    }
}
