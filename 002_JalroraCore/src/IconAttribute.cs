namespace Jalrora.Core
{
    internal sealed class IconAttribute
    {
    }
}
