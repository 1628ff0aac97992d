namespace Jalrora.Core
{
    internal sealed class DiskSite
    {
    }
}
