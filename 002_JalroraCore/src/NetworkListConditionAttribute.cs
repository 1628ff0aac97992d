namespace Jalrora.Core
{
    internal sealed class NetworkListConditionAttribute
    {
    }
}
