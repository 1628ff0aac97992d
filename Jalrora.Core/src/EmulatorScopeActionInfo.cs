namespace Jalrora.Core
{
    internal sealed class EmulatorScopeActionInfo
    {
        /// <summary>
        /// Generic arguments must match exactly, or the cast throws InvalidCastException.
        /// </summary>
        internal static QueueLayout<ServerSet> ProcessFunction(object e)
        {
            return (QueueLayout<ServerSet>)e;
        }
    }
}
