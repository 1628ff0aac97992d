namespace Jalrora.Core
{
    internal sealed class EmulatorSiteConditionAttribute
    {
    }
}
