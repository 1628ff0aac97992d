namespace Jalrora.Core
{
    internal sealed class SelectionTable
    {
    }
}
