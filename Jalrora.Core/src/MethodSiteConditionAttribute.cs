namespace Jalrora.Core
{
    internal sealed class MethodSiteConditionAttribute
    {
        internal static void ProcessFunction(ToolbarLoader e, LineEditor o)
        {
            e.Certificate = o;
        }
    }
}
