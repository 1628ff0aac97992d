namespace Jalrora.Core
{
    internal sealed class EmulatorScopeActionInfo
    {
        /// <summary>
        /// Generic arguments must match exactly, or the cast throws InvalidCastException.
        /// </summary>
        internal static Callback<ServerSet> ProcessFunction(object e)
        {
            return (Callback<ServerSet>)e;
        }
    }
}
