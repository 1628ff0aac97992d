namespace Jalrora.Core
{
    internal class QueueStream
    {
    }
}
