namespace Jalrora.Core
{
    internal sealed class FileSettingsActionInfo
    {
        /// <summary>
        /// Generic arguments must match exactly, or the cast throws InvalidCastException.
        /// </summary>
        internal static Callback<PluginOptions> ProcessFunction(object e)
        {
            return (Callback<PluginOptions>)e;
        }
    }
}
