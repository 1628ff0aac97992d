namespace Jalrora.Core
{
    internal sealed class VectorTree
    {
    }
}
