namespace Jalrora.Core
{
    public class DomainService
    {
    }
}
