namespace Jalrora.Core
{
    internal sealed class ServerTableConditionAttribute
    {
    }
}
