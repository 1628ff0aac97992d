namespace Jalrora.Core
{
    internal sealed class ImageDictionary
    {
    }
}
