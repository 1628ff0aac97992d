namespace Jalrora.Core
{
    public class PackageSet
    {
    }
}
