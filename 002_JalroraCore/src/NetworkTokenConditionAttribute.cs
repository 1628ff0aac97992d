namespace Jalrora.Core
{
    internal sealed class NetworkTokenConditionAttribute
    {
    }
}
