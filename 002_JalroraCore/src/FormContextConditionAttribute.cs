namespace Jalrora.Core
{
    internal sealed class FormContextConditionAttribute
    {
    }
}
