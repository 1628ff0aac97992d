namespace Jalrora.Core
{
    internal sealed class ViewType
    {
    }
}
