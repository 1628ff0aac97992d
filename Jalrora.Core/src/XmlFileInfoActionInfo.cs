namespace Jalrora.Core
{
    internal sealed class XmlFileInfoActionInfo
    {
        internal static readonly ConfigManager lastName;
    }
}
