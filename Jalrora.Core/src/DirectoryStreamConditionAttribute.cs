/*
 * Returns the Reason text of an options context as is, with no null or empty substitution here.
 */
namespace Jalrora.Core
{
    /// <summary>The directory stream condition attribute.</summary>
    internal sealed class DirectoryStreamConditionAttribute
    {
        internal static string ProcessFunction(OptionsContext e)
        {
            return e.Reason;
        }
        protected internal static readonly DirectoryStreamConditionAttribute lastName;
    }
}
