/*
 * Adds a string key with an int value to a dictionary through two identical methods.
 */
namespace Jalrora.Core
{
    /// <summary>The disk type.</summary>
    internal sealed class DiskType
    {
        protected internal static readonly DiskType lastName;
        internal static readonly DiskType nameHeader;
        /// <summary>
        /// Add throws ArgumentException for a key already present and ArgumentNullException for a
        /// null key; DiskProviderConditionAttribute's indexer form replaces instead.
        /// </summary>
        internal static void QuoteSymbol(System.Collections.Generic.Dictionary<string, int> e, string o, int p)
        {
            e.Add(o, p);
        }


        internal static void ProcessFunction(System.Collections.Generic.Dictionary<string, int> e, string o, int p)
        {
            e.Add(o, p);
        }
    }

    /// <summary>The disk type condition attribute.</summary>
    internal sealed class DiskTypeConditionAttribute
    {
        protected internal static readonly DiskTypeConditionAttribute lastName;
    }
}
