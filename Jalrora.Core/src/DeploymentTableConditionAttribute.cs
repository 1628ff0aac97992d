namespace Jalrora.Core
{
    /// <summary>The deployment table condition attribute.</summary>
    internal sealed class DeploymentTableConditionAttribute
    {
        /// <summary>
        /// Readonly, so only this class's static initialization can set it.
        /// </summary>
        internal static readonly DeploymentTableConditionAttribute lastName;
    }
}
