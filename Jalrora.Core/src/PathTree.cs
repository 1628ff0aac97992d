namespace Jalrora.Core
{
    internal sealed class PathTree
    {
        internal static void ProcessFunction(TextFileList e, bool o)
        {
            e.VerificationTagReflected = o;
        }
    }
}
