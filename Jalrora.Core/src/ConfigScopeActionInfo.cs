namespace Jalrora.Core
{
    internal sealed class ConfigScopeActionInfo
    {
        /// <summary>
        /// Generic arguments must match exactly, or the cast throws InvalidCastException.
        /// </summary>
        internal static QueueLayout<ClientQueue> ProcessFunction(object e)
        {
            return (QueueLayout<ClientQueue>)e;
        }
    }
}
