namespace Jalrora.Core
{
    internal sealed class NetworkServiceConditionAttribute
    {
    }
}
