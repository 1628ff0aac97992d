namespace Jalrora.Core
{
    /// <summary>The deployment stack condition attribute.</summary>
    internal sealed class DeploymentStackConditionAttribute
    {
        /// <summary>
        /// Readonly, so it can be set only by a field initializer or a static constructor of this
        /// class.
        /// </summary>
        internal static readonly DeploymentStackConditionAttribute lastName;
    }
}
