namespace Jalrora.Core
{
    internal class AssemblyLayout
    {
    }
}
