namespace Jalrora.Core
{
    internal sealed class ClientCollectionConditionAttribute
    {
    }
}
