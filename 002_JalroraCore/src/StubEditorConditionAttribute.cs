namespace Jalrora.Core
{
    internal sealed class StubEditorConditionAttribute
    {
    }
}
