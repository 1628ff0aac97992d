namespace Jalrora.Core
{
    internal sealed class FileFactory
    {
        internal static void ProcessFunction(FunctionOptions e, string o)
        {
            e.RemoteFingerprint = o;
        }
    }
}
