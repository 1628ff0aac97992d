namespace Jalrora.Core
{
    internal sealed class PathStackConditionAttribute
    {
        internal static void ProcessFunction(QueueLayout<PaneLoader> e, PaneLoader o)
        {
            e(o);
        }
    }
}
