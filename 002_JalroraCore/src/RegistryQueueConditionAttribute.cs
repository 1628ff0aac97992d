namespace Jalrora.Core
{
    internal sealed class RegistryQueueConditionAttribute
    {
    }
}
