namespace Jalrora.Core
{
    internal sealed class FileConverter
    {
        internal static PageSerializer ProcessFunction(EmulatorSerializer e)
        {
            return e.InboundChannels;
        }
    }
}
