namespace Jalrora.Core
{
    internal sealed class XmlFileSettings
    {
        internal static void ProcessFunction(OutlineResolver e, FormDictionary o)
        {
            e.UnrecognizedChunk = o;
        }
    }
}
