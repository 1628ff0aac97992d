/*
 * Reads the MaxLinks value of a conference as an int, with no range check here.
 */
namespace Jalrora.Core
{
    /// <summary>The disk layout condition attribute.</summary>
    internal sealed class DiskLayoutConditionAttribute
    {
        internal static readonly DiskLayoutConditionAttribute lastName;
        internal static int ProcessFunction(Conference e)
        {
            return e.MaxLinks;
        }
    }
}
