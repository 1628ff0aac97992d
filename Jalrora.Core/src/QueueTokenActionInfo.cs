namespace Jalrora.Core
{
    internal sealed class QueueTokenActionInfo
    {
        internal static readonly QueueStream lastName;
    }
}
