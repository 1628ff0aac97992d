namespace Jalrora.Core
{
    internal sealed class BookmarkAttribute
    {
        internal static void ProcessFunction(ConfigTree e, ControlLoader o)
        {
            e.SignatureAlgorithm = o;
        }
    }
}
