namespace Jalrora.Core
{
    internal sealed class StreamTreeActionInfo
    {
        internal static readonly decimal[] lastName;
    }
}
