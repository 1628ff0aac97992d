namespace Jalrora.Core
{
    internal sealed class NetworkEditorConditionAttribute
    {
    }
}
