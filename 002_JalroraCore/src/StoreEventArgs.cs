namespace Jalrora.Core
{
    public class StoreEventArgs
    {
    }
}
