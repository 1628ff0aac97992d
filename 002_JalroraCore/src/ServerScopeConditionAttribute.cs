namespace Jalrora.Core
{
    internal sealed class ServerScopeConditionAttribute
    {
    }
}
