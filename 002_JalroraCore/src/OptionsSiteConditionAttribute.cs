namespace Jalrora.Core
{
    internal sealed class OptionsSiteConditionAttribute
    {
    }
}
