namespace Jalrora.Core
{
    internal sealed class IconStackActionInfo
    {
    }
}
