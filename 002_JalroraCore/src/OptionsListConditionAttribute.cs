namespace Jalrora.Core
{
    internal sealed class OptionsListConditionAttribute
    {
    }
}
