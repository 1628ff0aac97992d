namespace Jalrora.Core
{
    internal sealed class DeploymentTableActionInfo
    {
        /// <summary>
        /// Both generic arguments must match exactly, or the cast throws.
        /// </summary>
        internal static IconHelper<PathOptions, NodeQueue> ProcessFunction(object e)
        {
            return (IconHelper<PathOptions, NodeQueue>)e;
        }
    }
}
