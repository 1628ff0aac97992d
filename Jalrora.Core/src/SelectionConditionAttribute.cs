namespace Jalrora.Core
{
    internal sealed class SelectionConditionAttribute
    {
        internal static Callback<StunClientFailureArgs> ProcessFunction(StunClientSettings e)
        {
            return e.OnFailure;
        }
    }
}
