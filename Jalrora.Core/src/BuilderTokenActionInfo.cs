namespace Jalrora.Core
{
    internal sealed class BuilderTokenActionInfo
    {
        /// <summary>
        /// Both generic arguments must match exactly, or the cast throws.
        /// </summary>
        internal static IconHelper<SignallingClient, DeploymentConverter> ProcessFunction(object e)
        {
            return (IconHelper<SignallingClient, DeploymentConverter>)e;
        }
    }
}
