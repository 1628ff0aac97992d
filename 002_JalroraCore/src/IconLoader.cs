namespace Jalrora.Core
{
    internal sealed class IconLoader
    {
    }
}
