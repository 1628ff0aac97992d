namespace Jalrora.Core
{
    internal sealed class Vector
    {
    }
}
