namespace Jalrora.Core
{
    internal sealed class NetworkSetConditionAttribute
    {
    }
}
