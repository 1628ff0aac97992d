namespace Jalrora.Core
{
    internal sealed class NetworkTreeConditionAttribute
    {
    }
}
