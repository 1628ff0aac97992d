namespace Jalrora.Core
{
    internal sealed class PathManager
    {
        internal static string ProcessFunction(string e, string o, string p)
        {
            return string.Format(e, o, p);
        }
    }
}
