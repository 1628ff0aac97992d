namespace Jalrora.Core
{
    internal sealed class ViewContextConditionAttribute
    {
    }
}
