namespace Jalrora.Core
{
    internal sealed class StreamResolver
    {
        internal static string ProcessFunction(string e, int o, char p)
        {
            return e.PadLeft(o, p);
        }
    }
}
