namespace Jalrora.Core
{
    internal sealed class BitmapCollectionConditionAttribute
    {
    }
}
