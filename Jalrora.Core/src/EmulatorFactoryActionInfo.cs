namespace Jalrora.Core
{
    internal sealed class EmulatorFactoryActionInfo
    {
        /// <summary>
        /// Generic arguments must match exactly, or the cast throws InvalidCastException.
        /// </summary>
        internal static QueueLayout<PluginDictionary> ProcessFunction(object e)
        {
            return (QueueLayout<PluginDictionary>)e;
        }
    }
}
