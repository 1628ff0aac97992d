namespace Jalrora.Core
{
    internal sealed class FormQueueConditionAttribute
    {
    }
}
