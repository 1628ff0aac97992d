/*
 * Reads the IsValid flag of a drive service and returns the static factory stored as
 * TemplateType.CreateHttpMessageTransfer.
 */
namespace Jalrora.Core
{
    /// <summary>The dialog table.</summary>
    internal sealed class DialogTable
    {
        protected internal static readonly DialogTable lastName;

        internal static bool ProcessFunction(DriveService e)
        {
            return e.IsValid;
        }
    }

    /// <summary>The dialog table condition attribute.</summary>
    internal sealed class DialogTableConditionAttribute
    {
        internal static readonly DialogTableConditionAttribute lastName;
        /// <summary>
        /// Reads the static slot on every call, so a factory replaced in between is seen at once.
        /// </summary>
        internal static ConfigToken<ViewSerializer> ProcessFunction()
        {
            return TemplateType.CreateHttpMessageTransfer;
        }
    }
}
