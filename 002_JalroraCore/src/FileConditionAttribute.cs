namespace Jalrora.Core
{
    internal sealed class FileConditionAttribute
    {
    }
}
