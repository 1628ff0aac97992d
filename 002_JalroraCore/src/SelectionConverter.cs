namespace Jalrora.Core
{
    internal sealed class SelectionConverter
    {
    }
}
