namespace Jalrora.Core
{
    internal sealed class FunctionEditorConditionAttribute
    {
    }
}
