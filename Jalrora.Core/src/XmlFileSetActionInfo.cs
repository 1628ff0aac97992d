namespace Jalrora.Core
{
    internal sealed class XmlFileSetActionInfo
    {
        internal static readonly SctpInitChunk lastName;
    }
}
