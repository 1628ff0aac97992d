namespace Jalrora.Core
{
    internal sealed class ServerLayoutConditionAttribute
    {
        internal static void ProcessFunction(IceCandidate e, string o)
        {
            e.Password = o;
        }
    }
}
