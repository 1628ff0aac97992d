namespace Jalrora.Core
{
    internal sealed class FormManagerConditionAttribute
    {
    }
}
