namespace Jalrora.Core
{
    internal sealed class ReferenceTable
    {
    }
}
