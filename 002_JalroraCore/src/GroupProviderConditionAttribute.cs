namespace Jalrora.Core
{
    internal sealed class GroupProviderConditionAttribute
    {
    }
}
