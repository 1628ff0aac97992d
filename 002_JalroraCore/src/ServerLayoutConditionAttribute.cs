namespace Jalrora.Core
{
    internal sealed class ServerLayoutConditionAttribute
    {
    }
}
