namespace Jalrora.Core
{
    internal sealed class BuilderTree
    {
    }
}
