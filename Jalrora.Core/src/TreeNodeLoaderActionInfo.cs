namespace Jalrora.Core
{
    internal sealed class TreeNodeLoaderActionInfo
    {
        internal static readonly PresenceUser lastName;
    }
}
