namespace Jalrora.Core
{
    public enum StoreAttribute
    {
    }
}
