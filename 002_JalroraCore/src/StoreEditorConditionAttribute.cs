namespace Jalrora.Core
{
    internal sealed class StoreEditorConditionAttribute
    {
    }
}
