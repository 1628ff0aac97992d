namespace Jalrora.Core
{
    internal sealed class IconInvoker
    {
        internal static void ProcessFunction(QueueLayout<ActionResolver> e, ActionResolver o)
        {
            e(o);
        }
    }
}
