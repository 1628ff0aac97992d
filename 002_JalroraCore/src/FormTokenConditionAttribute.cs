namespace Jalrora.Core
{
    internal sealed class FormTokenConditionAttribute
    {
    }
}
