namespace Jalrora.Core
{
    internal sealed class FormSiteConditionAttribute
    {
    }
}
