/*
 * Writes a stream identifier into an SCTP invalid-stream-identifier error cause.
 */
namespace Jalrora.Core
{
    /// <summary>The device editor.</summary>
    internal sealed class DeviceEditor
    {
        /// <summary>
        /// SCTP stream identifiers are 16-bit on the wire, but this takes any int and checks no
        /// range.
        /// </summary>
        internal static void ProcessFunction(SctpInvalidStreamIdentifierCause e, int o)
        {
            e.StreamIdentifier = o;
        }
        internal static readonly DeviceEditor lastName;
    }

    /// <summary>The device editor condition attribute.</summary>
    internal sealed class DeviceEditorConditionAttribute
    {
        protected internal static readonly DeviceEditorConditionAttribute lastName;
    }
}
