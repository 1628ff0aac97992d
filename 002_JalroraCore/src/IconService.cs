namespace Jalrora.Core
{
    internal sealed class IconService
    {
    }
}
