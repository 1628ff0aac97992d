namespace Jalrora.Core
{
    internal sealed class StoreTable
    {
        internal static void ProcessFunction(ImageInvoker e, PaneDesigner o)
        {
            e.Stream = o;
        }
    }
}
