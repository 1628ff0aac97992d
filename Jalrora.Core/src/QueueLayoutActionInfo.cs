namespace Jalrora.Core
{
    internal sealed class QueueLayoutActionInfo
    {
        internal static readonly SctpGapAckBlock lastName;
    }
}
