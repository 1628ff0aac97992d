namespace Jalrora.Core
{
    internal sealed class ResourceConverter
    {
    }
}
