/*
 * Sets the Critical flag of a selection token through two identical setters; the remaining members
 * are static fields that stay null.
 */
namespace Jalrora.Core
{
    /// <summary>The directory context.</summary>
    internal sealed class DirectoryContext
    {
        protected internal static readonly DirectoryContext lastName;
    }

    /// <summary>The directory context condition attribute.</summary>
    internal sealed class DirectoryContextConditionAttribute
    {
        internal static readonly DirectoryContextConditionAttribute lastName;
        protected internal static readonly DirectoryContextConditionAttribute nameHeader;
        internal static void ProcessFunction(SelectionToken e, bool o)
        {
            e.Critical = o;
        }
        /// <summary>
        /// Same effect as ProcessFunction; either can be called.
        /// </summary>
        internal static void QuoteSymbol(SelectionToken e, bool o)
        {
            e.Critical = o;
        }
    }
}
