namespace Jalrora.Core
{
    internal sealed class AddinServiceActionInfo
    {
    }
}
