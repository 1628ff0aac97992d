namespace Jalrora.Core
{
    internal sealed class Plugin
    {
    }
}
