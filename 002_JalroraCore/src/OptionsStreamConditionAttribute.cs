namespace Jalrora.Core
{
    internal sealed class OptionsStreamConditionAttribute
    {
    }
}
