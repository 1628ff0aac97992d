namespace Jalrora.Core
{
    internal sealed class OptionsEventArgsConditionAttribute
    {
    }
}
