namespace Jalrora.Core
{
    internal sealed class ClientListConditionAttribute
    {
    }
}
