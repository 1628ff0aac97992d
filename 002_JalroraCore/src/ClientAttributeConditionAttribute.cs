namespace Jalrora.Core
{
    internal sealed class ClientAttributeConditionAttribute
    {
    }
}
