namespace Jalrora.Core
{
    internal sealed class ReferenceContext
    {
    }
}
