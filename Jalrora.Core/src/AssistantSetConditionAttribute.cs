namespace Jalrora.Core
{
    internal sealed class AssistantSetConditionAttribute
    {
        internal static void ProcessFunction(SrtpContext e, SolutionInvoker o)
        {
            e.EncryptionMode = o;
        }
    }
}
