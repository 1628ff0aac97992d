namespace Jalrora.Core
{
    internal sealed class ViewResolverConditionAttribute
    {
        internal static void ProcessFunction(StubManager e, string o)
        {
            e.RequestUrl = o;
        }
    }
}
