namespace Jalrora.Core
{
    internal sealed class SelectionOptions
    {
    }
}
