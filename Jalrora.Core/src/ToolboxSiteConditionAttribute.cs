namespace Jalrora.Core
{
    internal sealed class ToolboxSiteConditionAttribute
    {
        internal static System.Collections.Generic.List<NetworkAdapterInfo> ProcessFunction()
        {
            return new System.Collections.Generic.List<NetworkAdapterInfo>();
        }
    }
}
