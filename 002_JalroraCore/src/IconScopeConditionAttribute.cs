namespace Jalrora.Core
{
    internal sealed class IconScopeConditionAttribute
    {
    }
}
