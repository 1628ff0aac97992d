namespace Jalrora.Core
{
    internal sealed class ViewContext
    {
    }
}
