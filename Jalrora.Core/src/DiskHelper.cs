/*
 * Sets the remote address on a toolbox site and exposes the task of a completion source for
 * ImageScope results.
 */
namespace Jalrora.Core
{
    /// <summary>The disk helper.</summary>
    internal sealed class DiskHelper
    {
        protected internal static readonly DiskHelper lastName;
        internal static void ProcessFunction(ToolboxSite e, TransportAddress o)
        {
            e.RemoteAddress = o;
        }
    }

    /// <summary>The disk helper condition attribute.</summary>
    internal sealed class DiskHelperConditionAttribute
    {
        /// <summary>
        /// The task finishes when DialogProviderConditionAttribute calls SetResult on the same
        /// source, so awaiting it waits for that call.
        /// </summary>
        internal static System.Threading.Tasks.Task<ImageScope> ProcessFunction(System.Threading.Tasks.TaskCompletionSource<ImageScope> e)
        {
            return e.Task;
        }
        protected internal static readonly DiskHelperConditionAttribute lastName;
    }
}
