namespace Jalrora.Core
{
    internal sealed class BookmarkDesignerActionInfo
    {
        internal static IconHelper<PathOptions, ActivatorConverter> ProcessFunction(System.Delegate e)
        {
            return (IconHelper<PathOptions, ActivatorConverter>)e;
        }
    }
}
