namespace Jalrora.Core
{
    internal sealed class AssistantManagerActionInfo
    {
        internal static IconHelper<SignallingClient, MenuItemProvider> ProcessFunction(System.Delegate e)
        {
            return (IconHelper<SignallingClient, MenuItemProvider>)e;
        }
    }
}
