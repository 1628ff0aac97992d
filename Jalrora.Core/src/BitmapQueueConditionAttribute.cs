namespace Jalrora.Core
{
    internal sealed class BitmapQueueConditionAttribute
    {
        internal static string QuoteSymbol(ActivityInfo e)
        {
            return e.Ufrag;
        }

        internal static string ProcessFunction(ActivityInfo e)
        {
            return e.Ufrag;
        }
    }
}
