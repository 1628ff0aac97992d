namespace Jalrora.Core
{
    internal sealed class NetworkScopeActionInfo
    {
        internal static readonly System.Collections.Generic.Dictionary<string, object> lastName;
    }
}
