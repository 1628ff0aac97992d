namespace Jalrora.Core
{
    internal sealed class ServerSetConditionAttribute
    {
    }
}
