namespace Jalrora.Core
{
    internal sealed class ReferenceAttribute
    {
    }
}
