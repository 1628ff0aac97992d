namespace Jalrora.Core
{
    internal class DomainType
    {
    }
}
