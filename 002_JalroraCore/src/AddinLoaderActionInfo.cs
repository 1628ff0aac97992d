namespace Jalrora.Core
{
    internal sealed class AddinLoaderActionInfo
    {
    }
}
