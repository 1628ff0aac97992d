namespace Jalrora.Core
{
    internal sealed class StoreEditor
    {
    }
}
