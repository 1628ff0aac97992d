namespace Jalrora.Core
{
    internal sealed class QueueDesigner
    {
    }
}
