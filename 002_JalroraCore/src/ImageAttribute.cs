namespace Jalrora.Core
{
    internal sealed class ImageAttribute
    {
    }
}
