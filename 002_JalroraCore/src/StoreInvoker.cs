namespace Jalrora.Core
{
    internal sealed class StoreInvoker
    {
    }
}
