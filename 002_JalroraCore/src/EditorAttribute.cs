namespace Jalrora.Core
{
    internal class EditorAttribute : CreatePermissionMethod
    {
        public EditorAttribute() : base(PageSite.BindingRequest, AddinLoader.CreateTransactionId())
        {
        }
    }
}
