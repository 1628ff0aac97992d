namespace Jalrora.Core
{
    internal sealed class VectorFactory
    {
    }
}
