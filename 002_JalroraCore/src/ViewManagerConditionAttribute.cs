namespace Jalrora.Core
{
    internal sealed class ViewManagerConditionAttribute
    {
    }
}
