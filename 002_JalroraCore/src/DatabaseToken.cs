namespace Jalrora.Core
{
    internal class DatabaseToken
    {
    }
}
