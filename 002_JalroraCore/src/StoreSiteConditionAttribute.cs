namespace Jalrora.Core
{
    internal sealed class StoreSiteConditionAttribute
    {
    }
}
