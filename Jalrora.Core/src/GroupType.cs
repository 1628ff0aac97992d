using System;
namespace Jalrora.Core
{
    internal sealed class GroupType
    {
        /// <summary>
        /// Position of the first occurrence of o in e (ordinal), or -1.
        /// </summary>
        internal static int ProcessFunction(string e, string o)
        {
            return e.IndexOf(o, StringComparison.Ordinal);
        }
    }
}
