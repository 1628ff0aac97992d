/*
 * Holds a media stream, a message and a channel index, all freely settable.
 */
namespace Jalrora.Core
{
    internal sealed class XmlFileSet
    {
        public MediaStream MediaStream { get; set; }

        public DiskLayout Message { get; set; }

        public int ChannelIndex { get; set; }
    }
}
