namespace Jalrora.Core
{
    /// <summary>
    /// The kind of an IP address text, as BookmarkSite.ProcessFunction(string) reports it.
    /// </summary>
    internal enum PluginEventArgs
    {
        Unknown = 0,
        IPv4 = 1,
        IPv6 = 2,
    }
}
