namespace Jalrora.Core
{
    internal sealed class ResourceDictionary
    {
        internal static string ProcessFunction(DatabaseToken e)
        {
            return e.CandidateType;
        }
    }
}
