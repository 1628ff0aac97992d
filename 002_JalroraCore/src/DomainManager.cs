namespace Jalrora.Core
{
    public class DomainManager : VALMEBEX.Dynamic
    {
    }
}
