namespace Jalrora.Core
{
    internal sealed class BitmapService
    {
        internal static void ProcessFunction(QueueLayout<PluginOptions> e, PluginOptions o)
        {
            e(o);
        }
    }
}
