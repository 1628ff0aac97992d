namespace Jalrora.Core
{
    internal sealed class QueueDesignerConditionAttribute
    {
    }
}
