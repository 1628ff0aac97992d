namespace Jalrora.Core
{
    internal sealed class RegistryStreamActionInfo
    {
    }
}
