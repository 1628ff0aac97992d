namespace Jalrora.Core
{
    internal sealed class FileServiceConditionAttribute
    {
    }
}
