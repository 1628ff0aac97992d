namespace Jalrora.Core
{
    internal sealed class IconScope
    {
    }
}
