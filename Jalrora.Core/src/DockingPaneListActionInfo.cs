namespace Jalrora.Core
{
    internal sealed class DockingPaneListActionInfo
    {
        /// <summary>
        /// Both generic arguments must match exactly, or the cast throws.
        /// </summary>
        internal static IconHelper<PathOptions, ConditionService> ProcessFunction(object e)
        {
            return (IconHelper<PathOptions, ConditionService>)e;
        }
    }
}
