namespace Jalrora.Core
{
    internal sealed class ProcessTable
    {
    }
}
