namespace Jalrora.Core
{
    internal sealed class VectorManager
    {
    }
}
