namespace Jalrora.Core
{
    internal sealed class FormStreamConditionAttribute
    {
    }
}
