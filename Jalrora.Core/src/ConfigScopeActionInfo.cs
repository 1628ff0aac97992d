namespace Jalrora.Core
{
    internal sealed class ConfigScopeActionInfo
    {
        /// <summary>
        /// Generic arguments must match exactly, or the cast throws InvalidCastException.
        /// </summary>
        internal static Callback<ClientQueue> ProcessFunction(object e)
        {
            return (Callback<ClientQueue>)e;
        }
    }
}
