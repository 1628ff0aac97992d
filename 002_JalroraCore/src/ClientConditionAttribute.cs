namespace Jalrora.Core
{
    internal sealed class ClientConditionAttribute
    {
    }
}
