namespace Jalrora.Core
{
    internal sealed class ToolboxSiteConditionAttribute
    {
        internal static System.Collections.Generic.List<OutlineSerializer> ProcessFunction()
        {
            return new System.Collections.Generic.List<OutlineSerializer>();
        }
    }
}
