/*
 * Returns a network stack's UnlinkOnUserLeave flag, read again on each call so later changes to
 * the stack show up.
 */
namespace Jalrora.Core
{
    /// <summary>The deployment type.</summary>
    internal sealed class DeploymentType
    {
        internal static readonly DeploymentType lastName;
    }

    /// <summary>The deployment type condition attribute.</summary>
    internal sealed class DeploymentTypeConditionAttribute
    {
        internal static bool ProcessFunction(NetworkStack e)
        {
            return e.UnlinkOnUserLeave;
        }
        protected internal static readonly DeploymentTypeConditionAttribute lastName;
    }
}
