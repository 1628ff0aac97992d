namespace Jalrora.Core
{
    internal sealed class ProcessInvoker
    {
    }
}
