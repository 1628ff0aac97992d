namespace Jalrora.Core
{
    internal sealed class QueueEditor
    {
    }
}
