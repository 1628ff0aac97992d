namespace Jalrora.Core
{
    internal sealed class SelectionSet
    {
    }
}
