namespace Jalrora.Core
{
    internal sealed class MethodEventArgsConditionAttribute
    {
        internal static void ProcessFunction(FileInfo e, bool o) { e.IsRebind = o; }
    }
}
