namespace Jalrora.Core
{
    internal sealed class ProcessCollectionConditionAttribute
    {
    }
}
