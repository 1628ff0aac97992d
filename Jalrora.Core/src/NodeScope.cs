namespace Jalrora.Core
{
    internal sealed class NodeScope
    {
        internal static string ProcessFunction(string e, string o, string p, string q)
        {
            return string.Concat(e, o, p, q);
        }
    }
}
