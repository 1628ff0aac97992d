namespace Jalrora.Core
{
    internal sealed class FunctionEditorConditionAttribute
    {
        internal static void ProcessFunction(DeviceSite e, AddinTable o)
        {
            e.OfferAnswer = o;
        }
    }
}
