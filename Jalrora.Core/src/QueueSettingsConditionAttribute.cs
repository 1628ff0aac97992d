namespace Jalrora.Core
{
    internal sealed class QueueSettingsConditionAttribute
    {
        internal static void ProcessFunction(QueueLayout<BitmapDesigner> e, BitmapDesigner o)
        {
            e(o);
        }
    }
}
