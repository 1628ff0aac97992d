namespace Jalrora.Core
{
    internal sealed class OptionsScopeConditionAttribute
    {
    }
}
