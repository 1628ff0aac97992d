namespace Jalrora.Core
{
    internal sealed class FileSettingsActionInfo
    {
        /// <summary>
        /// Generic arguments must match exactly, or the cast throws InvalidCastException.
        /// </summary>
        internal static QueueLayout<PluginOptions> ProcessFunction(object e)
        {
            return (QueueLayout<PluginOptions>)e;
        }
    }
}
