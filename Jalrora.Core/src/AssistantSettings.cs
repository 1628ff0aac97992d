namespace Jalrora.Core
{
    internal sealed class AssistantSettings
    {
        internal static int ProcessFunction(GroupInvoker e)
        {
            return e.State;
        }
    }
}
