namespace Jalrora.Core
{
    internal sealed class OptionsSetConditionAttribute
    {
    }
}
