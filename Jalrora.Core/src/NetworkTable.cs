namespace Jalrora.Core
{
    internal class NetworkTable : StreamContext
    {
        public NetworkTable() : base(PageSite.BindingRequest, AddinLoader.CreateTransactionId())
        {
        }
    }
}
