/*
 * Reads the upper-layer abort reason bytes of a condition context, and completes a task with an
 * ImageScope result.
 */
namespace Jalrora.Core
{
    /// <summary>The dialog provider.</summary>
    internal sealed class DialogProvider
    {
        protected internal static readonly DialogProvider lastName;

        internal static byte[] ProcessFunction(ConditionContext e)
        {
            return e.UpperLayerAbortReason;
        }
    }

    /// <summary>The dialog provider condition attribute.</summary>
    internal sealed class DialogProviderConditionAttribute
    {
        /// <summary>
        /// SetResult throws InvalidOperationException if the task has already completed, so this
        /// may run only once per source.
        /// </summary>
        internal static void ProcessFunction(System.Threading.Tasks.TaskCompletionSource<ImageScope> e, ImageScope o)
        {
            e.SetResult(o);
        }
        protected internal static readonly DialogProviderConditionAttribute lastName;
    }
}
