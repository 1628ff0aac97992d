namespace Jalrora.Core
{
    internal sealed class FileInfoConditionAttribute
    {
        internal static BuilderCollection ProcessFunction(AssistantLayout e)
        {
            return e.Candidate;
        }
    }
}
