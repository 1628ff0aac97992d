namespace Jalrora.Core
{
    internal sealed class FormConditionAttribute
    {
    }
}
