/*
 * Invokes a string callback synchronously on the calling thread; a null callback throws
 * NullReferenceException and exceptions from it propagate.
 */
namespace Jalrora.Core
{
    /// <summary>The disk service.</summary>
    internal sealed class DiskService
    {
        protected internal static readonly DiskService lastName;

        internal static void ProcessFunction(Callback<string> e, string o)
        {
            e(o);
        }
    }

    /// <summary>The disk service condition attribute.</summary>
    internal sealed class DiskServiceConditionAttribute
    {
        protected internal static readonly DiskServiceConditionAttribute lastName;
    }
}
