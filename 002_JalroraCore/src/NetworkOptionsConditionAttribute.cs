namespace Jalrora.Core
{
    internal sealed class NetworkOptionsConditionAttribute
    {
    }
}
