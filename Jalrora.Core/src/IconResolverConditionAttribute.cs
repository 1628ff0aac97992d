namespace Jalrora.Core
{
    internal sealed class IconResolverConditionAttribute
    {
        internal static QueueLayout<ContextList> ProcessFunction(PathList e)
        {
            return e.OnValidPairFound;
        }
    }
}
