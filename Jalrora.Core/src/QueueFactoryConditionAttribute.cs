namespace Jalrora.Core
{
    internal sealed class QueueFactoryConditionAttribute
    {
        internal static void ProcessFunction(GroupQueue e, short o)
        {
            e.NumberOfPorts = o;
        }

        internal static void QuoteSymbol(GroupQueue e, short o)
        {
            e.NumberOfPorts = o;
        }
    }
}
