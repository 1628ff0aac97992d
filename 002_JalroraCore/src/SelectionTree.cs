namespace Jalrora.Core
{
    internal sealed class SelectionTree
    {
    }
}
