namespace Jalrora.Core
{
    internal sealed class ToolboxInfoConditionAttribute
    {
    }
}
