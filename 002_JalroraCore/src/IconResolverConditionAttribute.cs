namespace Jalrora.Core
{
    internal sealed class IconResolverConditionAttribute
    {
    }
}
