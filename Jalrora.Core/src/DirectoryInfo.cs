using System;
namespace Jalrora.Core
{
    /// <summary>The directory information.</summary>
    internal sealed class DirectoryInfo
    {
        /// <summary>
        /// This type shares its name with System.IO.DirectoryInfo, so qualify it where both are in
        /// scope. The field is readonly, so it is fixed after initialization.
        /// </summary>
        internal static readonly DirectoryInfo lastName;

        /// <summary>
        /// Builds the exception the caller throws or reports.
        /// </summary>
        internal static Exception ProcessFunction(string e)
        {
            return new Exception(e);
        }
    }

    /// <summary>The directory information condition attribute.</summary>
    internal sealed class DirectoryInfoConditionAttribute
    {
        /// <summary>
        /// Readonly static, so only this class's static initialization can set it.
        /// </summary>
        internal static readonly DirectoryInfoConditionAttribute lastName;
    }
}
