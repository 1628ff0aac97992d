namespace Jalrora.Core
{
    internal sealed class PathResolver
    {
        internal static void ProcessFunction(FormService e, int o)
        {
            e.Attempt = o;
        }
    }
}
