namespace Jalrora.Core
{
    internal sealed class ServerListConditionAttribute
    {
    }
}
