namespace Jalrora.Core
{
    internal sealed class OptionsManagerConditionAttribute
    {
    }
}
