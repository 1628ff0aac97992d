namespace Jalrora.Core
{
    internal sealed class ViewInfoActionInfo
    {
    }
}
