namespace Jalrora.Core
{
    internal sealed class PathSerializerConditionAttribute
    {
        internal static void ProcessFunction(System.Collections.Generic.Dictionary<string, OptionsOptions> e) { e.Clear(); }
    }
}
