namespace Jalrora.Core
{
    internal sealed class IconCollection
    {
    }
}
