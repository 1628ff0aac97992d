namespace Jalrora.Core
{
    internal sealed class ResourceTree
    {
        internal static void ProcessFunction(QueueLayout<ControlCollection> e, ControlCollection o)
        {
            e(o);
        }
    }
}
