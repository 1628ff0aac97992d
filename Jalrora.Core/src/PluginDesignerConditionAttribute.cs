namespace Jalrora.Core
{
    internal sealed class PluginDesignerConditionAttribute
    {
        internal static PresenceUser ProcessFunction(ref System.Collections.Generic.Dictionary<string, PresenceUser>.ValueCollection.Enumerator e)
        {
            return e.Current;
        }
    }
}
