namespace Jalrora.Core
{
    internal sealed class EmulatorScopeConditionAttribute
    {
    }
}
