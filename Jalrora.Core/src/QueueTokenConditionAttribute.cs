namespace Jalrora.Core
{
    internal sealed class QueueTokenConditionAttribute
    {
        internal static void ProcessFunction(FunctionLoader e, AddinTable o)
        {
            e.OfferAnswer = o;
        }
    }
}
