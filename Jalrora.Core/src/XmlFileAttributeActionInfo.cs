namespace Jalrora.Core
{
    internal sealed class XmlFileAttributeActionInfo
    {
        internal static readonly EmulatedDatagram lastName;
    }
}
