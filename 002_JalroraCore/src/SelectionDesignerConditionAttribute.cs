namespace Jalrora.Core
{
    internal sealed class SelectionDesignerConditionAttribute
    {
    }
}
