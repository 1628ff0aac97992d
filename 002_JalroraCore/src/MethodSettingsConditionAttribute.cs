namespace Jalrora.Core
{
    internal sealed class MethodSettingsConditionAttribute
    {
    }
}
