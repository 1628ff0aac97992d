namespace Jalrora.Core
{
    internal sealed class ToolboxManagerConditionAttribute
    {
        internal static string ProcessFunction(RelayedCandidate e)
        {
            return e.TurnPassword;
        }
    }
}
