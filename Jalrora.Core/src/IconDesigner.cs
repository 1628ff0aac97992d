namespace Jalrora.Core
{
    internal sealed class IconDesigner
    {
        internal static void ProcessFunction(Callback<AddinEditor> e, AddinEditor o)
        {
            e(o);
        }
    }
}
