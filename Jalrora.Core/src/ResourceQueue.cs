namespace Jalrora.Core
{
    internal sealed class ResourceQueue
    {
        /// <summary>
        /// True when the table is an offer, false for an answer.
        /// </summary>
        internal static bool ProcessFunction(AddinTable e)
        {
            return e.IsOffer;
        }
    }
}
