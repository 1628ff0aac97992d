namespace Jalrora.Core
{
    internal sealed class QueueSerializerActionInfo
    {
    }
}
