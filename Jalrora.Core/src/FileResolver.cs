namespace Jalrora.Core
{
    internal sealed class FileResolver
    {
        internal static void ProcessFunction(TextFileList e, XmlFileStack[] o)
        {
            e.ErrorCauses = o;
        }
    }
}
