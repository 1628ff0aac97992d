namespace Jalrora.Core
{
    internal class DomainResolver
    {
    }
}
