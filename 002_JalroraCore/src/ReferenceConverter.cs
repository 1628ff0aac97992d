namespace Jalrora.Core
{
    internal sealed class ReferenceConverter
    {
    }
}
