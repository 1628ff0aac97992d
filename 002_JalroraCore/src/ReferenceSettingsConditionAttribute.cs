namespace Jalrora.Core
{
    internal sealed class ReferenceSettingsConditionAttribute
    {
    }
}
