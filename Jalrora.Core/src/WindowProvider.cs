namespace Jalrora.Core
{
    internal sealed class WindowProvider
    {
        internal static string ProcessFunction(string e, string o, string p, string q)
        {
            return string.Format(e, o, p, q);
        }
    }
}
