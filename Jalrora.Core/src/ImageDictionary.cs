namespace Jalrora.Core
{
    internal sealed class ImageDictionary
    {
        internal static void ProcessFunction(AddinTable e, string o)
        {
            e.TieBreaker = o;
        }
    }
}
