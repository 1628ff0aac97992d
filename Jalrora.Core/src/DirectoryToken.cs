/*
 * Reads an ICE candidate's learned-candidate callback and removes a key from a string-to-int
 * dictionary.
 */
namespace Jalrora.Core
{
    /// <summary>The directory token.</summary>
    internal sealed class DirectoryToken
    {
        internal static readonly DirectoryToken lastName;

        internal static Callback<IceCandidate> ProcessFunction(IceCandidate e)
        {
            return e.OnLearnedCandidate;
        }
    }

    /// <summary>The directory token condition attribute.</summary>
    internal sealed class DirectoryTokenConditionAttribute
    {
        protected internal static readonly DirectoryTokenConditionAttribute lastName;

        /// <summary>
        /// Remove returns false when the key is absent and throws ArgumentNullException for a null
        /// key.
        /// </summary>
        internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, int> e, string o) { return e.Remove(o); }
    }
}
