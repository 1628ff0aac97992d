namespace Jalrora.Core
{
    internal sealed class ReferenceQueue
    {
    }
}
