namespace Jalrora.Core
{
    internal sealed class TreeNodeContext
    {
        internal static void ProcessFunction(PluginOptions e, object o)
        {
            e.Sender = o;
        }
    }
}
