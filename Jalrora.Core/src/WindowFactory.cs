namespace Jalrora.Core
{
    internal sealed class WindowFactory
    {
        internal static byte[] ProcessFunction(ConfigSite e)
        {
            return e.Token;
        }
    }
}
