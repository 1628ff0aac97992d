namespace Jalrora.Core
{
    internal sealed class ProcessContext
    {
    }
}
