namespace Jalrora.Core
{
    internal sealed class SelectionService
    {
    }
}
