namespace Jalrora.Core
{
    internal sealed class VectorScope
    {
    }
}
