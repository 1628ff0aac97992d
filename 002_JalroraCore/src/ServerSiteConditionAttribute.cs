namespace Jalrora.Core
{
    internal sealed class ServerSiteConditionAttribute
    {
    }
}
