namespace Jalrora.Core
{
    internal sealed class OutlineLayoutConditionAttribute
    {
        internal static void ProcessFunction(FormResolver e, TransportAddress o)
        {
            e.ServerAddress = o;
        }
    }
}
