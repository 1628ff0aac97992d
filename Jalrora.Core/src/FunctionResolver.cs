namespace Jalrora.Core
{
    internal sealed class FunctionResolver
    {
        internal static void ProcessFunction(IconResolver e, AddinTable o)
        {
            e.OfferAnswer = o;
        }
    }
}
