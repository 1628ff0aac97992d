namespace Jalrora.Core
{
    internal sealed class ComponentListActionInfo
    {
        /// <summary>
        /// Both generic arguments must match exactly, or the cast throws.
        /// </summary>
        internal static IconHelper<SignallingClient, ConnectionTable> ProcessFunction(object e)
        {
            return (IconHelper<SignallingClient, ConnectionTable>)e;
        }
    }
}
