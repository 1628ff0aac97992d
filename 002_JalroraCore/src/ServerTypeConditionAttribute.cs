namespace Jalrora.Core
{
    internal sealed class ServerTypeConditionAttribute
    {
    }
}
