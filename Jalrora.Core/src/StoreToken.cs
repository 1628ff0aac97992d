namespace Jalrora.Core
{
    internal sealed class StoreToken
    {
        internal static void ProcessFunction(TemplateOptions e, AddinScope o)
        {
            e.Address = o;
        }
    }
}
