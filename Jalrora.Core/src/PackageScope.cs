namespace Jalrora.Core
{
    /// <summary>
    /// TURN CreatePermission success or error response (RFC 5766 section 9). It answers the request with the given transaction id.
    /// </summary>
    internal class PackageScope : CreatePermissionMethod
    {
        public PackageScope(byte[] transactionId, bool isError)
            : base(isError ? StunMessageClass.BindingErrorResponse : StunMessageClass.BindingResponse, transactionId)
        {
        }
    }
}
