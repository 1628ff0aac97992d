namespace Jalrora.Core
{
    internal sealed class SelectionSiteConditionAttribute
    {
    }
}
