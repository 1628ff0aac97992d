namespace Jalrora.Core
{
    internal class QueueTree
    {
    }
}
