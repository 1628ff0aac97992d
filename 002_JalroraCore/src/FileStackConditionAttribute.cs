namespace Jalrora.Core
{
    internal sealed class FileStackConditionAttribute
    {
    }
}
