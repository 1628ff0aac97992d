/*
 * Sets the user data bytes of an SCTP DATA chunk.
 */
namespace Jalrora.Core
{
    /// <summary>The dialog converter.</summary>
    internal sealed class DialogConverter
    {
        internal static readonly DialogConverter lastName;
        /// <summary>
        /// The array is handed over, not copied here, so the caller should not reuse it after the
        /// chunk takes it.
        /// </summary>
        internal static void ProcessFunction(SctpDataChunk e, byte[] o)
        {
            e.UserData = o;
        }
    }

    /// <summary>The dialog converter condition attribute.</summary>
    internal sealed class DialogConverterConditionAttribute
    {
        protected internal static readonly DialogConverterConditionAttribute lastName;
    }
}
