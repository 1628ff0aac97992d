namespace Jalrora.Core
{
    internal sealed class FormInfoConditionAttribute
    {
    }
}
