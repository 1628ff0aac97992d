namespace Jalrora.Core
{
    internal sealed class ToolbarStreamConditionAttribute
    {
        internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<BuilderCollection>> e, string o)
        {
            return e.Remove(o);
        }
    }
}
