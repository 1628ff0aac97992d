namespace Jalrora.Core
{
    internal sealed class IconLayout
    {
    }
}
