namespace Jalrora.Core
{
    internal sealed class AddinSetActionInfo
    {
    }
}
