namespace Jalrora.Core
{
    internal sealed class ProcessDesignerConditionAttribute
    {
    }
}
