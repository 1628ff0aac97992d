namespace Jalrora.Core
{
    internal sealed class ViewTree
    {
    }
}
