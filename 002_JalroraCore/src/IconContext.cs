namespace Jalrora.Core
{
    internal sealed class IconContext
    {
    }
}
