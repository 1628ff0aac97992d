namespace Jalrora.Core
{
    internal sealed class BitmapSet
    {
        internal static void ProcessFunction(ConditionContext e, byte[] o)
        {
            e.UpperLayerAbortReason = o;
        }
    }
}
