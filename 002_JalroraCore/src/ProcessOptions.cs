namespace Jalrora.Core
{
    internal sealed class ProcessOptions
    {
    }
}
