namespace Jalrora.Core
{
    internal class CommandDesigner : SendMethod
    {
        public CommandDesigner() : base(PageSite.BindingIndication, AddinLoader.CreateTransactionId())
        {
        }
    }
}
