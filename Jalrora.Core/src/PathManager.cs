namespace Jalrora.Core
{
    internal sealed class PathManager
    {
        internal static string ProcessFunction(string e, object o, object p)
        {
            return string.Format(e, o, p);
        }
    }
}
