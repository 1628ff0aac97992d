namespace Jalrora.Core
{
    internal sealed class QueueStack
    {
    }
}
