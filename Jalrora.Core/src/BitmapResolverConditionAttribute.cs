namespace Jalrora.Core
{
    internal sealed class BitmapResolverConditionAttribute
    {
        internal static void ProcessFunction(System.Collections.Generic.List<ResourceEditor> e, int o, int p)
        {
            e.RemoveRange(o, p);
        }
    }
}
