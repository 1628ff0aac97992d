namespace Jalrora.Core
{
    internal sealed class ReferenceDesignerConditionAttribute
    {
    }
}
