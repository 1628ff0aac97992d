namespace Jalrora.Core
{
    internal abstract class DatabaseSite : TextFileSet
    {
    }
}
