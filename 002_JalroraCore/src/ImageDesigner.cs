namespace Jalrora.Core
{
    internal sealed class ImageDesigner
    {
    }
}
