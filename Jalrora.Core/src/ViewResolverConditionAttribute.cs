namespace Jalrora.Core
{
    internal sealed class ViewResolverConditionAttribute
    {
        internal static void ProcessFunction(ClientMethodArgs e, string o)
        {
            e.RequestUrl = o;
        }
    }
}
