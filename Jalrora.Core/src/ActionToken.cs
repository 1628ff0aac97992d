/*
 * Holds a media stream, a message and channel, stream and media indices on a Dynamic base; only
 * code in this assembly can set them.
 */
namespace Jalrora.Core
{
    using VALMEBEX;

    internal sealed class ActionToken : Dynamic
    {
        public MediaStream MediaStream { get; internal set; }

        public DiskLayout Message { get; internal set; }

        public int ChannelIndex { get; internal set; }

        public int StreamIndex { get; internal set; }

        public int MediaIndex { get; internal set; }
    }
}
