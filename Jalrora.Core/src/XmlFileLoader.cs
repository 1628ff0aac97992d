namespace Jalrora.Core
{
    internal sealed class XmlFileLoader
    {
        internal static BookmarkLoader ProcessFunction(AssemblyLoader e, XmlFileAttribute o)
        {
            return e(o);
        }
    }
}
