namespace Jalrora.Core
{
    internal sealed class FormSetConditionAttribute
    {
    }
}
