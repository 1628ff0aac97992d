namespace Jalrora.Core
{
    internal sealed class OutlineHelper
    {
        internal static bool ProcessFunction(string e, string o)
        {
            return e.EndsWith(o);
        }
    }
}
