/*
 * Tests a string prefix and creates an empty host candidate list.
 */
using System.Collections.Generic;
namespace Jalrora.Core
{
    /// <summary>The directory service.</summary>
    internal sealed class DirectoryService
    {
        protected internal static readonly DirectoryService lastName;
        /// <summary>
        /// string.StartsWith(string) compares by the current culture, not ordinally; an empty o
        /// always matches and a null o throws ArgumentNullException.
        /// </summary>
        internal static bool ProcessFunction(string e, string o)
        {
            return e.StartsWith(o);
        }
    }

    /// <summary>The directory service condition attribute.</summary>
    internal sealed class DirectoryServiceConditionAttribute
    {
        internal static readonly DirectoryServiceConditionAttribute lastName;

        internal static List<HostCandidate> ProcessFunction()
        {
            return new List<HostCandidate>();
        }
    }
}
