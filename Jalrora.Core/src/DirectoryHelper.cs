/*
 * Reads the host candidate of a stream designer; like DialogLayoutConditionAttribute and
 * DirectoryAttributeConditionAttribute it only returns the property for another holder type.
 */
namespace Jalrora.Core
{
    /// <summary>The directory helper.</summary>
    internal sealed class DirectoryHelper
    {
        protected internal static readonly DirectoryHelper lastName;
    }

    /// <summary>The directory helper condition attribute.</summary>
    internal sealed class DirectoryHelperConditionAttribute
    {
        protected internal static readonly DirectoryHelperConditionAttribute lastName;

        internal static HostCandidate ProcessFunction(StreamDesigner e)
        {
            return e.HostCandidate;
        }
    }
}
