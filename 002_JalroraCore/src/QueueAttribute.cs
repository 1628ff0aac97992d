namespace Jalrora.Core
{
    internal sealed class QueueAttribute
    {
    }
}
