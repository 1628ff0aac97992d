namespace Jalrora.Core
{
    internal sealed class OptionsTreeConditionAttribute
    {
    }
}
