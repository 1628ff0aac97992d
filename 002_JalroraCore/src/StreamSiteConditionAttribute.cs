namespace Jalrora.Core
{
    internal sealed class StreamSiteConditionAttribute
    {
    }
}
