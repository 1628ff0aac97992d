namespace Jalrora.Core
{
    internal sealed class AddinScopeActionInfo
    {
    }
}
