namespace Jalrora.Core
{
    internal sealed class ResourceDictionary
    {
        internal static string ProcessFunction(CandidateAttribute e)
        {
            return e.CandidateType;
        }
    }
}
