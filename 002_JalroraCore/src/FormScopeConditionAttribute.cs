namespace Jalrora.Core
{
    internal sealed class FormScopeConditionAttribute
    {
    }
}
