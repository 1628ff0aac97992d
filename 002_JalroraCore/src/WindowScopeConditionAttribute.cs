namespace Jalrora.Core
{
    internal sealed class WindowScopeConditionAttribute
    {
    }
}
