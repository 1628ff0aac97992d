namespace Jalrora.Core
{
    internal sealed class VectorCollection
    {
    }
}
