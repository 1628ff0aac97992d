namespace Jalrora.Core
{
    internal sealed class BitmapSerializer
    {
        internal static void ProcessFunction(TreeNodeToken e, long o)
        {
            e.MediaSourceSynchronizationSource = o;
        }
    }
}
