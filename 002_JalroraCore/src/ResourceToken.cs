namespace Jalrora.Core
{
    internal sealed class ResourceToken
    {
    }
}
