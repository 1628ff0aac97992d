namespace Jalrora.Core
{
    internal sealed class VectorSerializer
    {
    }
}
