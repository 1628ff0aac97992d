namespace Jalrora.Core
{
    internal sealed class ProcessTypeConditionAttribute
    {
        internal static NodeAttribute<AddinLoader, AddinScope, bool, int> ProcessFunction(PageSettings e)
        {
            return e.OnSTUNRequest;
        }
    }
}
