namespace Jalrora.Core
{
    /// <summary>
    /// TURN Refresh request (RFC 8656 section 7). A new message gets a fresh transaction id.
    /// </summary>
    internal class ConditionSite : RefreshMethod
    {
        public ConditionSite()
            : base(PageSite.BindingRequest, CreateTransactionId())
        {
        }
    }
}
