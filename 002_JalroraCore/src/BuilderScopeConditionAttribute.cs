namespace Jalrora.Core
{
    internal sealed class BuilderScopeConditionAttribute
    {
    }
}
