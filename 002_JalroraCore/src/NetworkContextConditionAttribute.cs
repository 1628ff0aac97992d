namespace Jalrora.Core
{
    internal sealed class NetworkContextConditionAttribute
    {
    }
}
