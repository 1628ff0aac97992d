namespace Jalrora.Core
{
    internal sealed class IconTokenConditionAttribute
    {
        internal static void ProcessFunction(System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<BuilderCollection>> e, string o, System.Collections.Generic.List<BuilderCollection> p)
        {
            e.Add(o, p);
        }
    }
}
