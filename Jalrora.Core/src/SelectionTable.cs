namespace Jalrora.Core
{
    internal sealed class SelectionTable
    {
        internal static string ProcessFunction(CandidateAttribute e)
        {
            return e.RelatedAddress;
        }
    }
}
