namespace Jalrora.Core
{
    internal sealed class PathStackConditionAttribute
    {
        internal static void ProcessFunction(Callback<PaneLoader> e, PaneLoader o)
        {
            e(o);
        }
    }
}
