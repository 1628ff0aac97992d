namespace Jalrora.Core
{
    internal sealed class WindowHelper
    {
        internal static int ProcessFunction(string e, string o, System.StringComparison p)
        {
            return e.IndexOf(o, p);
        }
    }
}
