namespace Jalrora.Core
{
    internal sealed class BitmapSerializer
    {
        internal static void QuoteSymbol(TreeNodeToken e, long o)
        {
            e.MediaSourceSynchronizationSource = o;
        }

        internal static void ProcessFunction(TreeNodeToken e, long o)
        {
            e.MediaSourceSynchronizationSource = o;
        }
    }
}
