/*
 * Returns the live key collection of a string-to-int dictionary.
 */
namespace Jalrora.Core
{
    /// <summary>The disk context.</summary>
    internal sealed class DiskContext
    {
        protected internal static readonly DiskContext lastName;

        /// <summary>
        /// The collection is a view, not a copy: it reflects later changes, and changing the
        /// dictionary while enumerating it throws.
        /// </summary>
        internal static System.Collections.Generic.Dictionary<string, int>.KeyCollection ProcessFunction(System.Collections.Generic.Dictionary<string, int> e)
        {
            return e.Keys;
        }
    }

    /// <summary>The disk context condition attribute.</summary>
    internal sealed class DiskContextConditionAttribute
    {
        protected internal static readonly DiskContextConditionAttribute lastName;
    }
}
