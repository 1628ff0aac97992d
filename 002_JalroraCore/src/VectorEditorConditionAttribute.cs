namespace Jalrora.Core
{
    internal sealed class VectorEditorConditionAttribute
    {
    }
}
