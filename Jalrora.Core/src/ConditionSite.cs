namespace Jalrora.Core
{
    /// <summary>
    /// TURN Refresh request (RFC 8656 section 7): LIFETIME, USERNAME, REALM, NONCE and
    /// MESSAGE-INTEGRITY, each added through ProcessFunction.
    /// </summary>
    internal class ConditionSite : RefreshMethod
    {
        public ConditionSite()
            : base(StunMessageClass.BindingRequest, CreateTransactionId())
        {
        }

        public void ProcessFunction(ComponentEditor attribute)
        {
            SetComponentEditor(attribute);
        }

        public void ProcessFunction(PcitureTree attribute)
        {
            SetPcitureTree(attribute);
        }

        public void ProcessFunction(DriveLayout attribute)
        {
            SetDriveLayout(attribute);
        }

        public void ProcessFunction(RegistryStack attribute)
        {
            SetRegistryStack(attribute);
        }

        public void ProcessFunction(ProcessSettings attribute)
        {
            SetProcessSettings(attribute);
        }
    }
}
