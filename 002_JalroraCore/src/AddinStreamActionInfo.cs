namespace Jalrora.Core
{
    internal sealed class AddinStreamActionInfo
    {
    }
}
