namespace Jalrora.Core
{
    internal sealed class SelectionCollection
    {
    }
}
