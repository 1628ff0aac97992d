/*
 * Sets the remote fingerprint algorithm name on a toolbar loader, with no case folding or
 * validation here.
 */
namespace Jalrora.Core
{
    /// <summary>The dialog tree condition attribute.</summary>
    internal sealed class DialogTreeConditionAttribute
    {
        internal static readonly DialogTreeConditionAttribute lastName;

        internal static void ProcessFunction(ToolbarLoader e, string o)
        {
            e.RemoteFingerprintAlgorithm = o;
        }
    }
}
