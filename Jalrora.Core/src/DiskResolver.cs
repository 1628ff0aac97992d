/*
 * Stores a STUN response on a stream token and looks up a string value by key.
 */
namespace Jalrora.Core
{
    /// <summary>The disk resolver.</summary>
    internal sealed class DiskResolver
    {
        protected internal static readonly DiskResolver lastName;

        internal static void ProcessFunction(StreamToken e, StunMessage o)
        {
            e.Response = o;
        }
    }

    /// <summary>The disk resolver condition attribute.</summary>
    internal sealed class DiskResolverConditionAttribute
    {
        protected internal static readonly DiskResolverConditionAttribute lastName;

        /// <summary>
        /// On a miss p becomes null and the result is false; a null key throws
        /// ArgumentNullException.
        /// </summary>
        internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, string> e, string o, ref string p) { return e.TryGetValue(o, out p); }
    }
}
