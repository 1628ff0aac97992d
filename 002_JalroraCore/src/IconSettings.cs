namespace Jalrora.Core
{
    internal sealed class IconSettings
    {
    }
}
