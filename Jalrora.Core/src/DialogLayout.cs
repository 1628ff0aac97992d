/*
 * Tests whether a nullable double has a value, and reads the host candidate of a bitmap list.
 */
namespace Jalrora.Core
{
    /// <summary>The dialog layout.</summary>
    internal sealed class DialogLayout
    {
        internal static readonly DialogLayout lastName;

        /// <summary>
        /// Call this before DirectoryAttribute.ProcessFunction unwraps the value; the ref only
        /// avoids a copy, e is not changed.
        /// </summary>
        internal static bool ProcessFunction(ref double? e)
        {
            return e.HasValue;
        }
    }

    /// <summary>The dialog layout condition attribute.</summary>
    internal sealed class DialogLayoutConditionAttribute
    {
        protected internal static readonly DialogLayoutConditionAttribute lastName;

        internal static HostCandidate ProcessFunction(BitmapList e)
        {
            return e.HostCandidate;
        }
    }
}
