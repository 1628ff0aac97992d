/*
 * Two one-line readers: one returns the completion callback an activity helper carries, the other
 * returns the Reconnect value of a WebSync advice.
 */
namespace Jalrora.Core
{
    /// <summary>The deployment stream.</summary>
    internal sealed class DeploymentStream
    {
        protected internal static readonly DeploymentStream lastName;

        /// <summary>
        /// Returns the delegate itself; invoking it is left to the caller.
        /// </summary>
        internal static Callback<StreamToken> ProcessFunction(ActivityHelper e)
        {
            return e.OnComplete;
        }
    }

    /// <summary>The deployment stream condition attribute.</summary>
    internal sealed class DeploymentStreamConditionAttribute
    {
        internal static WindowLoader? ProcessFunction(VALMEBEX.WebSync.BaseAdvice e)
        {
            return e.Reconnect;
        }
        protected internal static readonly DeploymentStreamConditionAttribute lastName;
    }
}
