namespace Jalrora.Core
{
    internal sealed class FormStackConditionAttribute
    {
    }
}
