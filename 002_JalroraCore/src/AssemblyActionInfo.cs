namespace Jalrora.Core
{
    internal sealed class AssemblyActionInfo
    {
    }
}
