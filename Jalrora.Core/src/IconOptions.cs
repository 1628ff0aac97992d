namespace Jalrora.Core
{
    internal sealed class IconOptions
    {
    }
}
