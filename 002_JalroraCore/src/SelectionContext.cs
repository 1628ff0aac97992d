namespace Jalrora.Core
{
    internal sealed class SelectionContext
    {
    }
}
