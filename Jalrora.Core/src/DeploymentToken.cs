/*
 * Reads the Lifetime value from process settings; the remaining static fields have no initializer
 * and no static constructor sets them, so they stay null.
 */
namespace Jalrora.Core
{
    /// <summary>The deployment token.</summary>
    internal sealed class DeploymentToken
    {
        /// <summary>
        /// Passes the integer through unchanged, with no range check on it.
        /// </summary>
        internal static int ProcessFunction(ProcessSettings e)
        {
            return e.Lifetime;
        }
        protected internal static readonly DeploymentToken lastName;
        internal static readonly DeploymentToken nameHeader;
    }

    /// <summary>The deployment token condition attribute.</summary>
    internal sealed class DeploymentTokenConditionAttribute
    {
        protected internal static readonly DeploymentTokenConditionAttribute lastName;
    }
}
