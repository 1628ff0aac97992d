namespace Jalrora.Core
{
    internal sealed class IconDictionary
    {
    }
}
