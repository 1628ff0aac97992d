namespace Jalrora.Core
{
    internal sealed class QueueSettings
    {
    }
}
