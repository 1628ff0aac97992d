namespace Jalrora.Core
{
    internal sealed class ToolboxDictionaryConditionAttribute
    {
        internal static void ProcessFunction(PaneLoader e, string o)
        {
            e.Password = o;
        }
    }
}
