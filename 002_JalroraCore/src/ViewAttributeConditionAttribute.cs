namespace Jalrora.Core
{
    internal sealed class ViewAttributeConditionAttribute
    {
    }
}
