namespace Jalrora.Core
{
    internal sealed class RegistryHelper
    {
    }
}
