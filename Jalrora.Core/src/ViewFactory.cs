namespace Jalrora.Core
{
    internal sealed class ViewFactory
    {
        internal static void ProcessFunction(System.Collections.Generic.List<PaneDesigner> e, PaneDesigner o)
        {
            e.Add(o);
        }
    }
}
