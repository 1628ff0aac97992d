namespace Jalrora.Core
{
    internal sealed class VectorSettingsConditionAttribute
    {
    }
}
