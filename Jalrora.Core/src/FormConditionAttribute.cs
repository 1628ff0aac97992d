namespace Jalrora.Core
{
    internal sealed class FormConditionAttribute
    {
        internal static CredentialAnswer ProcessFunction(ControlContext<CredentialRequest, CredentialAnswer> e, CredentialRequest o)
        {
            return e(o);
        }
    }
}
