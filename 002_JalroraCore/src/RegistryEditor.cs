namespace Jalrora.Core
{
    internal sealed class RegistryEditor
    {
    }
}
