namespace Jalrora.Core
{
    internal sealed class AssistantSetConditionAttribute
    {
        internal static void ProcessFunction(OutlineEventArgs e, SolutionInvoker o)
        {
            e.EncryptionMode = o;
        }
    }
}
