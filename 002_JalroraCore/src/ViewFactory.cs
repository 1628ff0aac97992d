namespace Jalrora.Core
{
    internal sealed class ViewFactory
    {
    }
}
