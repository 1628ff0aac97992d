namespace Jalrora.Core
{
    internal sealed class ImageConverterConditionAttribute
    {
    }
}
