namespace Jalrora.Core
{
    internal sealed class TreeNodeConverter
    {
    }
}
