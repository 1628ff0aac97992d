namespace Jalrora.Core
{
    internal sealed class FormServiceActionInfo
    {
        internal static readonly ControlContext<CredentialRequest, CredentialAnswer> lastName;
    }
}
