namespace Jalrora.Core
{
    internal sealed class FileConverter
    {
        internal static PageSerializer ProcessFunction(SctpAssociation e)
        {
            return e.InboundChannels;
        }
    }
}
