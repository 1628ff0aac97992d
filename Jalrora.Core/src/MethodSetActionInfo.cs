namespace Jalrora.Core
{
    internal sealed class MethodSetActionInfo
    {
        internal static readonly QueueLayout<IconResolver> lastName;
    }
}
