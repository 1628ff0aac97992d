namespace Jalrora.Core
{
    internal sealed class FileResolver
    {
        internal static void ProcessFunction(TextFileList e, SctpErrorCause[] o)
        {
            e.ErrorCauses = o;
        }
    }
}
