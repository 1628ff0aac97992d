/*
 * Invokes callbacks for IconResolver and MemoryConverter values synchronously, so each runs before
 * the call returns.
 */
namespace Jalrora.Core
{
    /// <summary>The disk token.</summary>
    internal sealed class DiskToken
    {
        protected internal static readonly DiskToken lastName;

        /// <summary>
        /// A null callback throws NullReferenceException, and an exception thrown inside the
        /// callback reaches the caller.
        /// </summary>
        internal static void ProcessFunction(Callback<IconResolver> e, IconResolver o)
        {
            e(o);
        }
    }

    /// <summary>The disk token condition attribute.</summary>
    internal sealed class DiskTokenConditionAttribute
    {
        internal static void ProcessFunction(Callback<MemoryConverter> e, MemoryConverter o)
        {
            e(o);
        }
        protected internal static readonly DiskTokenConditionAttribute lastName;
    }
}
