namespace Jalrora.Core
{
    internal sealed class WindowInfoConditionAttribute
    {
        internal static ClientList ProcessFunction(DomainEditor e)
        {
            return e.Link;
        }
    }
}
