namespace Jalrora.Core
{
    internal sealed class SelectionInvoker
    {
    }
}
