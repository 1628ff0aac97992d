namespace Jalrora.Core
{
    internal sealed class RegistryInvokerConditionAttribute
    {
    }
}
