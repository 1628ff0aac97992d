/*
 * Stores a STUN response on template options and reads the batched messages of a WebSync message.
 */
namespace Jalrora.Core
{
    /// <summary>The disk editor.</summary>
    internal sealed class DiskEditor
    {
        protected internal static readonly DiskEditor lastName;

        /// <summary>
        /// DiskResolver does the same for a StreamToken's Response.
        /// </summary>
        internal static void ProcessFunction(TemplateOptions e, StunMessage o)
        {
            e.Response = o;
        }
    }

    /// <summary>The disk editor condition attribute.</summary>
    internal sealed class DiskEditorConditionAttribute
    {
        protected internal static readonly DiskEditorConditionAttribute lastName;

        /// <summary>
        /// Returns the Messages array itself, not a copy made here.
        /// </summary>
        internal static VALMEBEX.WebSync.Message[] ProcessFunction(VALMEBEX.WebSync.Message e) { return e.Messages; }
    }
}
