namespace Jalrora.Core
{
    internal sealed class StreamOptionsConditionAttribute
    {
        internal static void ProcessFunction(System.Collections.Generic.List<TurnServer> e, TurnServer o)
        {
            e.Add(o);
        }
    }
}
