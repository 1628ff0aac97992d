namespace Jalrora.Core
{
    internal sealed class GroupStreamConditionAttribute
    {
        internal static int QuoteSymbol(QueueTable e)
        {
            return e.Index;
        }

        internal static int ProcessFunction(QueueTable e)
        {
            return e.Index;
        }
    }
}
