namespace Jalrora.Core
{
    internal sealed class ImageCollectionConditionAttribute
    {
    }
}
