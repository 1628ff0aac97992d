namespace Jalrora.Core
{
    internal sealed class BitmapAttribute
    {
        internal static void ProcessFunction(ReferenceLoader e, PaneDesigner o)
        {
            e.TargetStream = o;
        }
    }
}
