namespace Jalrora.Core
{
    internal sealed class GroupHelper
    {
        internal static void ProcessFunction(DatabaseInvoker e, PaneDesigner[] o)
        {
            e.Panes = o;
        }
    }
}
