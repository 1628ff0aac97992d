/*
 * Creates an empty gap-ack block list, which DialogQueue turns into an array, and reads the
 * current key of a dictionary key enumerator.
 */
namespace Jalrora.Core
{
    /// <summary>The directory site.</summary>
    internal sealed class DirectorySite
    {
        internal static readonly DirectorySite lastName;
        internal static System.Collections.Generic.List<SctpGapAckBlock> ProcessFunction()
        {
            return new System.Collections.Generic.List<SctpGapAckBlock>();
        }
    }

    /// <summary>The directory site condition attribute.</summary>
    internal sealed class DirectorySiteConditionAttribute
    {
        /// <summary>
        /// Current is undefined before the first MoveNext and after the last, so call it only when
        /// MoveNext returned true.
        /// </summary>
        internal static string ProcessFunction(ref System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, Callback<SubscribeReceiveArgs>>>.KeyCollection.Enumerator e)
        {
            return e.Current;
        }
        internal static readonly DirectorySiteConditionAttribute lastName;
    }
}
