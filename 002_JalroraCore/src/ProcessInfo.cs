namespace Jalrora.Core
{
    internal sealed class ProcessInfo
    {
    }
}
