namespace Jalrora.Core
{
    internal sealed class ClientEditorConditionAttribute
    {
    }
}
