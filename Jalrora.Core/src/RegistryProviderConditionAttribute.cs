namespace Jalrora.Core
{
    internal sealed class RegistryProviderConditionAttribute
    {
        internal static ViewOptions[] QuoteSymbol(RtcpSourceDescriptionPacket e)
        {
            return e.SourceDescriptionChunks;
        }
    }
}
