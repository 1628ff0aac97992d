namespace Jalrora.Core
{
    internal sealed class AssistantToken
    {
        internal static int ProcessFunction(EmulatorSerializer e)
        {
            return e.SACKCounter;
        }
    }
}
