/*
 * Reads the address parameter of an SCTP unresolvable-address cause and completes a task with an
 * IconResolver result.
 */
namespace Jalrora.Core
{
    /// <summary>The disk designer.</summary>
    internal sealed class DiskDesigner
    {
        internal static SctpParameter ProcessFunction(SctpUnresolvableAddressCause e)
        {
            return e.Address;
        }
        protected internal static readonly DiskDesigner lastName;
    }

    /// <summary>The disk designer condition attribute.</summary>
    internal sealed class DiskDesignerConditionAttribute
    {
        /// <summary>
        /// SetResult throws InvalidOperationException once the task is already complete;
        /// continuations may run inline on this thread.
        /// </summary>
        internal static void ProcessFunction(System.Threading.Tasks.TaskCompletionSource<IconResolver> e, IconResolver o)
        {
            e.SetResult(o);
        }
        protected internal static readonly DiskDesignerConditionAttribute lastName;
    }
}
