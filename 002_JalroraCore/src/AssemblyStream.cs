namespace Jalrora.Core
{
    internal sealed class AssemblyStream
    {
    }
}
