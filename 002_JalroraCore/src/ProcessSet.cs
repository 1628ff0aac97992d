namespace Jalrora.Core
{
    internal sealed class ProcessSet
    {
    }
}
