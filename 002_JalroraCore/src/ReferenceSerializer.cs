namespace Jalrora.Core
{
    internal sealed class ReferenceSerializer
    {
    }
}
