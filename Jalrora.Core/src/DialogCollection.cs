/*
 * Returns the supported-extensions bytes held by an emulator designer.
 */
namespace Jalrora.Core
{
    /// <summary>The dialog collection.</summary>
    internal sealed class DialogCollection
    {
        protected internal static readonly DialogCollection lastName;

        /// <summary>
        /// No copy is made here, so callers that change the bytes should copy them first.
        /// </summary>
        internal static byte[] ProcessFunction(EmulatorDesigner e)
        {
            return e.SupportedExtensions;
        }
    }

    /// <summary>The dialog collection condition attribute.</summary>
    internal sealed class DialogCollectionConditionAttribute
    {
        protected internal static readonly DialogCollectionConditionAttribute lastName;
    }
}
