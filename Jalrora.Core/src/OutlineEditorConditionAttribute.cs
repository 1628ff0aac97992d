namespace Jalrora.Core
{
    internal sealed class OutlineEditorConditionAttribute
    {
        internal static System.Collections.Generic.Dictionary<string, PresenceUser> ProcessFunction()
        {
            return new System.Collections.Generic.Dictionary<string, PresenceUser>();
        }
    }
}
