namespace Jalrora.Core
{
    internal sealed class StoreToken
    {
    }
}
