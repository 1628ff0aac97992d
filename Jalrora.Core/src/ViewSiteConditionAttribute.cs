namespace Jalrora.Core
{
    internal sealed class ViewSiteConditionAttribute
    {
        internal static void ProcessFunction(System.Collections.Generic.List<ContextHelper> e, ContextHelper o)
        {
            e.Add(o);
        }
    }
}
