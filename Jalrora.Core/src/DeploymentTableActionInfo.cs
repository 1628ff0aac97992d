namespace Jalrora.Core
{
    internal sealed class DeploymentTableActionInfo
    {
        /// <summary>
        /// Both generic arguments must match exactly, or the cast throws.
        /// </summary>
        internal static IconHelper<SignallingClient, NodeQueue> ProcessFunction(object e)
        {
            return (IconHelper<SignallingClient, NodeQueue>)e;
        }
    }
}
