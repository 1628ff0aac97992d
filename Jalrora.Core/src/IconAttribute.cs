namespace Jalrora.Core
{
    internal sealed class IconAttribute
    {
        internal static void ProcessFunction(ConfigResolver e, int o)
        {
            e.StreamTimeout = o;
        }
    }
}
