namespace Jalrora.Core
{
    internal sealed class IconInvoker
    {
    }
}
