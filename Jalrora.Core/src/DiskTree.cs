/*
 * Appends an array of package helpers to a list in one call.
 */
using System.Collections.Generic;
namespace Jalrora.Core
{
    /// <summary>The disk tree.</summary>
    internal sealed class DiskTree
    {
        protected internal static readonly DiskTree lastName;
    }

    /// <summary>The disk tree condition attribute.</summary>
    internal sealed class DiskTreeConditionAttribute
    {
        protected internal static readonly DiskTreeConditionAttribute lastName;

        /// <summary>
        /// Array order is kept; an empty array adds nothing and a null one throws
        /// ArgumentNullException.
        /// </summary>
        internal static void ProcessFunction(List<PackageHelper> e, PackageHelper[] o)
        {
            e.AddRange(o);
        }
    }
}
