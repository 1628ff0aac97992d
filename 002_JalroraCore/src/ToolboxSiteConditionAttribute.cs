namespace Jalrora.Core
{
    internal sealed class ToolboxSiteConditionAttribute
    {
    }
}
