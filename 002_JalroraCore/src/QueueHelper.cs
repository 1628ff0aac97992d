namespace Jalrora.Core
{
    internal sealed class QueueHelper
    {
    }
}
