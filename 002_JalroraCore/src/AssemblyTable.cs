namespace Jalrora.Core
{
    internal sealed class AssemblyTable
    {
    }
}
