namespace Jalrora.Core
{
    internal sealed class AssistantTableConditionAttribute
    {
        internal static TurnServer[] ProcessFunction(System.Collections.Generic.List<TurnServer> e)
        {
            return e.ToArray();
        }
    }
}
