namespace Jalrora.Core
{
    internal sealed class NetworkProviderConditionAttribute
    {
    }
}
