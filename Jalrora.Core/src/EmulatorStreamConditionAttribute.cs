namespace Jalrora.Core
{
    internal sealed class EmulatorStreamConditionAttribute
    {
        internal static void ProcessFunction(DirectoryCollection e, string o)
        {
            e.EncodedEncryptionKey = o;
        }
    }
}
