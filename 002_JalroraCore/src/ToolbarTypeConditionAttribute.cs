namespace Jalrora.Core
{
    internal sealed class ToolbarTypeConditionAttribute
    {
    }
}
