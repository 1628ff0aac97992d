namespace Jalrora.Core
{
    internal sealed class ServerOptionsConditionAttribute
    {
    }
}
