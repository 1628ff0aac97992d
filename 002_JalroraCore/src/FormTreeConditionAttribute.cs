namespace Jalrora.Core
{
    internal sealed class FormTreeConditionAttribute
    {
    }
}
