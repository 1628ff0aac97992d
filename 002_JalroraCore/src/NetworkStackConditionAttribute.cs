namespace Jalrora.Core
{
    internal sealed class NetworkStackConditionAttribute
    {
    }
}
