namespace Jalrora.Core
{
    internal sealed class SolutionTokenConditionAttribute
    {
        internal static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, Callback<SubscribeReceiveArgs>>>.KeyCollection ProcessFunction(System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, Callback<SubscribeReceiveArgs>>> e)
        {
            return e.Keys;
        }
    }
}
