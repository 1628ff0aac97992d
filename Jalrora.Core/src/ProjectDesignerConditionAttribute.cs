namespace Jalrora.Core
{
    internal sealed class ProjectDesignerConditionAttribute
    {
        internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, AspectHelper> e, string o, ref AspectHelper p)
        {
            return e.TryGetValue(o, out p);
        }
    }
}
