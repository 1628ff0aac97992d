namespace Jalrora.Core
{
    internal sealed class FileTreeConditionAttribute
    {
        internal static PathList ProcessFunction(ContextList e)
        {
            return e.RemoteCandidate;
        }
    }
}
