namespace Jalrora.Core
{
    internal sealed class BitmapFactory
    {
        internal static void ProcessFunction(ActivitySerializer e, PageSettings o)
        {
            e.MessageBroker = o;
        }
    }
}
