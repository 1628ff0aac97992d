namespace Jalrora.Core
{
    internal class DomainSite
    {
    }
}
