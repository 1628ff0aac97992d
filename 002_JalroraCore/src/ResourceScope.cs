namespace Jalrora.Core
{
    public enum ResourceScope
    {
    }
}
