namespace Jalrora.Core
{
    internal sealed class NetworkConditionAttribute
    {
    }
}
