namespace Jalrora.Core
{
    internal sealed class FormConverterConditionAttribute
    {
    }
}
