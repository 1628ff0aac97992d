namespace Jalrora.Core
{
    internal sealed class ResourceDictionary
    {
    }
}
