namespace Jalrora.Core
{
    internal sealed class ViewResolver
    {
    }
}
