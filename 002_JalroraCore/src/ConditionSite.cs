namespace Jalrora.Core
{
    internal class ConditionSite : RefreshMethod
    {
        public ConditionSite() : base(PageSite.BindingRequest, AddinLoader.CreateTransactionId())
        {
        }
    }
}
