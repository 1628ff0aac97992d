namespace Jalrora.Core
{
    internal sealed class AssistantInfo
    {
        internal static void ProcessFunction(Callback<ServerService> e, ServerService o)
        {
            e(o);
        }
    }
}
