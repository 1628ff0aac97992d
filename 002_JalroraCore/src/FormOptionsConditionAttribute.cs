namespace Jalrora.Core
{
    internal sealed class FormOptionsConditionAttribute
    {
    }
}
