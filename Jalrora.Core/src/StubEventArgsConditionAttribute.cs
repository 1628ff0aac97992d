namespace Jalrora.Core
{
    internal sealed class StubEventArgsConditionAttribute
    {
        internal static void ProcessFunction(QueueLayout<BitmapList> e, BitmapList o)
        {
            e(o);
        }
    }
}
