namespace Jalrora.Core
{
    internal sealed class AssistantManagerConditionAttribute
    {
        internal static void ProcessFunction(TurnRequestEventArgs e, DomainScope o)
        {
            e.Data = o;
        }
    }
}
