namespace Jalrora.Core
{
    internal sealed class NetworkLoaderConditionAttribute
    {
    }
}
