namespace Jalrora.Core
{
    internal sealed class OutlineResolverConditionAttribute
    {
        internal static string ProcessFunction(Assembly e)
        {
            return e.PeerId;
        }
    }
}
