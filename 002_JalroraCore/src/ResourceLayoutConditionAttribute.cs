namespace Jalrora.Core
{
    internal sealed class ResourceLayoutConditionAttribute
    {
    }
}
