namespace Jalrora.Core
{
    internal sealed class Plugin
    {
        internal static void ProcessFunction(AddinTable e, bool o)
        {
            e.IsOffer = o;
        }
    }
}
