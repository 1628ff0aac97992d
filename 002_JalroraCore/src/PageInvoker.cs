namespace Jalrora.Core
{
    internal sealed class PageInvoker
    {
    }
}
