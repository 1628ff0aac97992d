namespace Jalrora.Core
{
    internal sealed class IconFactoryConditionAttribute
    {
    }
}
