namespace Jalrora.Core
{
    internal sealed class DockingPaneListActionInfo
    {
        /// <summary>
        /// Both generic arguments must match exactly, or the cast throws.
        /// </summary>
        internal static IconHelper<SignallingClient, ConditionService> ProcessFunction(object e)
        {
            return (IconHelper<SignallingClient, ConditionService>)e;
        }
    }
}
