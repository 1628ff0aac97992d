namespace Jalrora.Core
{
    internal sealed class GroupHelperConditionAttribute
    {
        internal static QueueLayout<StubType> ProcessFunction(VectorDesigner e)
        {
            return e.OnComplete;
        }
    }
}
