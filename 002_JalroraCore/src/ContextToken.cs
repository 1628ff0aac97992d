namespace Jalrora.Core
{
    internal class ContextToken
    {
    }
}
