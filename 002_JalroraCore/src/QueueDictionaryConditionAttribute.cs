namespace Jalrora.Core
{
    internal sealed class QueueDictionaryConditionAttribute
    {
    }
}
