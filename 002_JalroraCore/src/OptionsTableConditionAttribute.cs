namespace Jalrora.Core
{
    internal sealed class OptionsTableConditionAttribute
    {
    }
}
