namespace Jalrora.Core
{
    internal sealed class ViewServiceConditionAttribute
    {
    }
}
