namespace Jalrora.Core
{
    internal sealed class ViewInfoConditionAttribute
    {
    }
}
