namespace Jalrora.Core
{
    internal abstract class ConnectionCollection : TextFileSet
    {
    }
}
