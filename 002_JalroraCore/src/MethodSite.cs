namespace Jalrora.Core
{
    public class MethodSite
    {
    }
}
