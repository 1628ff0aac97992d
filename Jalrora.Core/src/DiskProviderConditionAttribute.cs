/*
 * Stores a line layout under a key, replacing any earlier entry instead of throwing as Add would;
 * a null key throws.
 */
namespace Jalrora.Core
{
    /// <summary>The disk provider condition attribute.</summary>
    internal sealed class DiskProviderConditionAttribute
    {
        internal static void ProcessFunction(System.Collections.Generic.Dictionary<string, LineLayout> e, string o, LineLayout p)
        {
            e[o] = p;
        }
        protected internal static readonly DiskProviderConditionAttribute lastName;
    }
}
