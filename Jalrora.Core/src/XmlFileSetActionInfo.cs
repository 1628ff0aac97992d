namespace Jalrora.Core
{
    internal sealed class XmlFileSetActionInfo
    {
        internal static readonly IconToken lastName;
    }
}
