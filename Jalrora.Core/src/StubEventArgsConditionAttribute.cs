namespace Jalrora.Core
{
    internal sealed class StubEventArgsConditionAttribute
    {
        internal static void ProcessFunction(Callback<BitmapList> e, BitmapList o)
        {
            e(o);
        }
    }
}
