namespace Jalrora.Core
{
    internal sealed class ViewSetConditionAttribute
    {
    }
}
