namespace Jalrora.Core
{
    internal sealed class ReferenceScope
    {
    }
}
