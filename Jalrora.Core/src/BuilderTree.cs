namespace Jalrora.Core
{
    internal sealed class BuilderTree
    {
        internal static void ProcessFunction(ServerService e, AddinTable o)
        {
            e.OfferAnswer = o;
        }
    }
}
