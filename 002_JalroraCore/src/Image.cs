namespace Jalrora.Core
{
    internal sealed class Image
    {
    }
}
