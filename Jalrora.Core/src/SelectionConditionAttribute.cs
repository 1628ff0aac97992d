namespace Jalrora.Core
{
    internal sealed class SelectionConditionAttribute
    {
        internal static QueueLayout<StunClientFailureArgs> ProcessFunction(StunClientSettings e)
        {
            return e.OnFailure;
        }
    }
}
