namespace Jalrora.Core
{
    internal sealed class NetworkLayoutConditionAttribute
    {
    }
}
