namespace Jalrora.Core
{
    internal sealed class PcitureConditionAttribute
    {
        internal static void ProcessFunction(DirectoryQueue e, PageSettings o)
        {
            e.MessageBroker = o;
        }
    }
}
