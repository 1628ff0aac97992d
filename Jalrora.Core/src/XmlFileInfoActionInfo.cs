namespace Jalrora.Core
{
    internal sealed class XmlFileInfoActionInfo
    {
        internal static readonly SrtpCounterModeCipher lastName;
    }
}
