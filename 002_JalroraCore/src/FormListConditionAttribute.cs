namespace Jalrora.Core
{
    internal sealed class FormListConditionAttribute
    {
    }
}
