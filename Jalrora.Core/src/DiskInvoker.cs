/*
 * Removes a run of elements from a list of doubles.
 */
namespace Jalrora.Core
{
    /// <summary>The disk invoker.</summary>
    internal sealed class DiskInvoker
    {
        /// <summary>
        /// o is the start index and p the count; RemoveRange throws when o or p is negative or the
        /// range passes the end.
        /// </summary>
        internal static void ProcessFunction(System.Collections.Generic.List<double> e, int o, int p)
        {
            e.RemoveRange(o, p);
        }
        protected internal static readonly DiskInvoker lastName;
    }

    /// <summary>The disk invoker condition attribute.</summary>
    internal sealed class DiskInvokerConditionAttribute
    {
        internal static readonly DiskInvokerConditionAttribute lastName;
    }
}
