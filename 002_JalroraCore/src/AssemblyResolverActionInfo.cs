namespace Jalrora.Core
{
    internal sealed class AssemblyResolverActionInfo
    {
    }
}
