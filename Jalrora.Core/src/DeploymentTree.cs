/*
 * Returns a media stream's DisableAutomaticReports flag as is; the class also declares static
 * fields of its own types that stay null.
 */
namespace Jalrora.Core
{
    /// <summary>The deployment tree.</summary>
    internal sealed class DeploymentTree
    {
        protected internal static readonly DeploymentTree lastName;
    }

    /// <summary>The deployment tree condition attribute.</summary>
    internal sealed class DeploymentTreeConditionAttribute
    {
        internal static readonly DeploymentTreeConditionAttribute lastName;

        internal static bool ProcessFunction(MediaStream e)
        {
            return e.DisableAutomaticReports;
        }
    }
}
