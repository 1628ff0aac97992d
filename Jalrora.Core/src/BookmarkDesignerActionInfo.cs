namespace Jalrora.Core
{
    internal sealed class BookmarkDesignerActionInfo
    {
        internal static IconHelper<SignallingClient, ActivatorConverter> ProcessFunction(System.Delegate e)
        {
            return (IconHelper<SignallingClient, ActivatorConverter>)e;
        }
    }
}
