namespace Jalrora.Core
{
    internal sealed class BitmapResolver
    {
        internal static PaneDesigner[] ProcessFunction(DatabaseInvoker e)
        {
            return e.Panes;
        }
    }
}
