namespace Jalrora.Core
{
    internal sealed class VectorToken
    {
    }
}
