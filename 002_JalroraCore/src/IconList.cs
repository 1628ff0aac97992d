namespace Jalrora.Core
{
    internal sealed class IconList
    {
    }
}
