namespace Jalrora.Core
{
    internal sealed class OptionsServiceConditionAttribute
    {
    }
}
