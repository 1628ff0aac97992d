namespace Jalrora.Core
{
    internal sealed class Registry
    {
        internal static string ProcessFunction(string e, string o)
        {
            return string.Concat(e, o);
        }
    }
}
