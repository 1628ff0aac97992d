namespace Jalrora.Core
{
    internal sealed class FormHelperConditionAttribute
    {
    }
}
