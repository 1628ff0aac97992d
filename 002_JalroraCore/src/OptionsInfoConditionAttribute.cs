namespace Jalrora.Core
{
    internal sealed class OptionsInfoConditionAttribute
    {
    }
}
