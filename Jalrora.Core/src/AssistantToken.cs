namespace Jalrora.Core
{
    internal sealed class AssistantToken
    {
        internal static int ProcessFunction(SctpAssociation e)
        {
            return e.SACKCounter;
        }
    }
}
