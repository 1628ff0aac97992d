namespace Jalrora.Core
{
    internal sealed class SelectionStack
    {
    }
}
