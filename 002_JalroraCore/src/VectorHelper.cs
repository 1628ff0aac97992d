namespace Jalrora.Core
{
    internal sealed class VectorHelper
    {
    }
}
