namespace Jalrora.Core
{
    internal sealed class TreeNodeLayout
    {
    }
}
