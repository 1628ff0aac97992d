namespace Jalrora.Core
{
    internal sealed class RegistryScopeConditionAttribute
    {
    }
}
