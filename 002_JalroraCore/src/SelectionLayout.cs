namespace Jalrora.Core
{
    internal sealed class SelectionLayout
    {
    }
}
