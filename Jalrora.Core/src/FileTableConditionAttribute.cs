namespace Jalrora.Core
{
    internal sealed class FileTableConditionAttribute
    {
        internal static System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<NodeEditor>> ProcessFunction() { return new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<NodeEditor>>(); }
    }
}
