namespace Jalrora.Core
{
    internal sealed class ViewInfoActionInfo
    {
        internal static readonly SctpInitAckChunk lastName;
    }
}
