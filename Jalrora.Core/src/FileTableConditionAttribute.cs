namespace Jalrora.Core
{
    internal sealed class FileTableConditionAttribute
    {
        internal static System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<QueuedRequest>> ProcessFunction() { return new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<QueuedRequest>>(); }
    }
}
