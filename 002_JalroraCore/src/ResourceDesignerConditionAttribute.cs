namespace Jalrora.Core
{
    internal sealed class ResourceDesignerConditionAttribute
    {
    }
}
