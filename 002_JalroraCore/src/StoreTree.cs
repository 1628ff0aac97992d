namespace Jalrora.Core
{
    public class StoreTree
    {
    }
}
