namespace Jalrora.Core
{
    internal sealed class SolutionSiteConditionAttribute
    {
        /// <summary>
        /// Invokes the handler; a null handler throws NullReferenceException.
        /// </summary>
        internal static void ProcessFunction(Callback<CandidatePair> e, CandidatePair o)
        {
            e(o);
        }
    }
}
