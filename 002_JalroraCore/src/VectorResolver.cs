namespace Jalrora.Core
{
    internal class VectorResolver
    {
    }
}
