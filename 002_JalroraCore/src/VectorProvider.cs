namespace Jalrora.Core
{
    internal sealed class VectorProvider
    {
    }
}
