namespace Jalrora.Core
{
    internal sealed class ViewConditionAttribute
    {
    }
}
