namespace Jalrora.Core
{
    internal sealed class StoreToken
    {
        internal static void ProcessFunction(TemplateOptions e, TransportAddress o)
        {
            e.Address = o;
        }
    }
}
