namespace Jalrora.Core
{
    internal sealed class ViewSiteConditionAttribute
    {
    }
}
