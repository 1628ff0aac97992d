namespace Jalrora.Core
{
    internal sealed class XmlFileType
    {
        internal static void ProcessFunction(DomainEditor e, System.Exception o)
        {
            e.Exception = o;
        }
    }
}
