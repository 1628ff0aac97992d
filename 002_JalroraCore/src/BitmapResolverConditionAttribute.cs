namespace Jalrora.Core
{
    internal sealed class BitmapResolverConditionAttribute
    {
    }
}
