namespace Jalrora.Core
{
    internal sealed class WindowScopeConditionAttribute
    {
        internal static void ProcessFunction(ConfigTree e, DirectoryResolver o)
        {
            e.SourceAsn = o;
        }
    }
}
