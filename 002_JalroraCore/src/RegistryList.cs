namespace Jalrora.Core
{
    internal class RegistryList : AddinLoader
    {
    }
}
