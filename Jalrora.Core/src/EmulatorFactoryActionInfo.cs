namespace Jalrora.Core
{
    internal sealed class EmulatorFactoryActionInfo
    {
        /// <summary>
        /// Generic arguments must match exactly, or the cast throws InvalidCastException.
        /// </summary>
        internal static Callback<PluginDictionary> ProcessFunction(object e)
        {
            return (Callback<PluginDictionary>)e;
        }
    }
}
