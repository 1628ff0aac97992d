namespace Jalrora.Core
{
    internal sealed class VectorSite
    {
        internal static void ProcessFunction(Callback<AspectTree> e, AspectTree o)
        {
            e(o);
        }
    }
}
