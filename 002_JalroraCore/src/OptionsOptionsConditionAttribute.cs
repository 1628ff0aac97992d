namespace Jalrora.Core
{
    internal sealed class OptionsOptionsConditionAttribute
    {
    }
}
