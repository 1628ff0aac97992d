/*
 * Turns a decimal into text and reads the relayed candidate of a pane loader.
 */
namespace Jalrora.Core
{
    /// <summary>The dialog event arguments.</summary>
    internal sealed class DialogEventArgs
    {
        internal static readonly DialogEventArgs lastName;

        /// <summary>
        /// decimal.ToString uses the current culture, so the decimal separator may be a comma; e is
        /// passed by ref but not changed.
        /// </summary>
        internal static string ProcessFunction(ref decimal e)
        {
            return e.ToString();
        }
    }

    /// <summary>The dialog event arguments condition attribute.</summary>
    internal sealed class DialogEventArgsConditionAttribute
    {
        protected internal static readonly DialogEventArgsConditionAttribute lastName;

        internal static RelayedCandidate ProcessFunction(PaneLoader e)
        {
            return e.RelayedCandidate;
        }
    }
}
