namespace Jalrora.Core
{
    internal sealed class ServerEditorConditionAttribute
    {
    }
}
