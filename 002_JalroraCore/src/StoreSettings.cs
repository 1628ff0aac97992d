namespace Jalrora.Core
{
    internal sealed class StoreSettings
    {
    }
}
