namespace Jalrora.Core
{
    internal sealed class VectorOptions
    {
    }
}
