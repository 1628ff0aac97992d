namespace Jalrora.Core
{
    internal sealed class AssistantManagerActionInfo
    {
        internal static IconHelper<PathOptions, MenuItemProvider> ProcessFunction(System.Delegate e)
        {
            return (IconHelper<PathOptions, MenuItemProvider>)e;
        }
    }
}
