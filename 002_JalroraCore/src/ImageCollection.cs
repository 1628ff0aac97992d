namespace Jalrora.Core
{
    internal sealed class ImageCollection
    {
    }
}
