namespace Jalrora.Core
{
    internal sealed class FunctionDesignerConditionAttribute
    {
    }
}
