namespace Jalrora.Core
{
    internal sealed class ViewInvoker
    {
    }
}
