namespace Jalrora.Core
{
    internal sealed class StoreScopeConditionAttribute
    {
    }
}
