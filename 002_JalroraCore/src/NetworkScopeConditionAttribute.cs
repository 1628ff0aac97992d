namespace Jalrora.Core
{
    internal sealed class NetworkScopeConditionAttribute
    {
    }
}
