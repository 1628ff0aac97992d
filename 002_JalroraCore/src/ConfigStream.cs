namespace Jalrora.Core
{
    internal sealed class ConfigStream
    {
    }
}
