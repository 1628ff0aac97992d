namespace Jalrora.Core
{
    internal sealed class ReferenceLayout
    {
    }
}
