namespace Jalrora.Core
{
    internal sealed class ServerTreeConditionAttribute
    {
        internal static string ProcessFunction(ref System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, object>>.KeyCollection.Enumerator e) { return e.Current; }
    }
}
