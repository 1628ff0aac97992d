namespace Jalrora.Core
{
    internal sealed class ViewListConditionAttribute
    {
    }
}
