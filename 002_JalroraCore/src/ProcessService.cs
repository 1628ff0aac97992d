namespace Jalrora.Core
{
    internal sealed class ProcessService
    {
    }
}
