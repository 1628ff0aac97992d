namespace Jalrora.Core
{
    internal sealed class ServerContextConditionAttribute
    {
    }
}
