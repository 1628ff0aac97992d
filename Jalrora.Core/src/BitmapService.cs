namespace Jalrora.Core
{
    internal sealed class BitmapService
    {
        internal static void ProcessFunction(Callback<PluginOptions> e, PluginOptions o)
        {
            e(o);
        }
    }
}
