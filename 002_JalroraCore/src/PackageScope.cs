namespace Jalrora.Core
{
    internal class PackageScope : AddinLoader
    {
    }
}
