namespace Jalrora.Core
{
    internal sealed class ActionResolverActionInfo
    {
    }
}
