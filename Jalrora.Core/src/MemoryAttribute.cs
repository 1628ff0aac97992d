namespace Jalrora.Core
{
    internal class MemoryAttribute
    {
    }
}
