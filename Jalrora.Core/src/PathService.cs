namespace Jalrora.Core
{
    internal sealed class PathService
    {
        internal static bool ProcessFunction(TextFileList e)
        {
            return e.VerificationTagReflected;
        }
    }
}
