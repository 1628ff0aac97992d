namespace Jalrora.Core
{
    internal sealed class PathSerializerConditionAttribute
    {
        internal static void ProcessFunction(System.Collections.Generic.Dictionary<string, SubscribeArgs> e) { e.Clear(); }
    }
}
