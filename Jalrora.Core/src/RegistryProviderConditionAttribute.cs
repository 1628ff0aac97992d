namespace Jalrora.Core
{
    internal sealed class RegistryProviderConditionAttribute
    {
        internal static ViewOptions[] QuoteSymbol(LineInvoker e)
        {
            return e.SourceDescriptionChunks;
        }
    }
}
