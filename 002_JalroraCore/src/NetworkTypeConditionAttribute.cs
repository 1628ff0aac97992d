namespace Jalrora.Core
{
    internal sealed class NetworkTypeConditionAttribute
    {
    }
}
