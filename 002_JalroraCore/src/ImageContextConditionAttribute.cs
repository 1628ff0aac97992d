namespace Jalrora.Core
{
    internal sealed class ImageContextConditionAttribute
    {
    }
}
