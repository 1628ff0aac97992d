namespace Jalrora.Core
{
    internal sealed class TreeNodeDesigner
    {
    }
}
