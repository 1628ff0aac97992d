namespace Jalrora.Core
{
    internal sealed class AssistantSettingsConditionAttribute
    {
        internal static System.Collections.Generic.List<VALMEBEX.WebSync.Message> ProcessFunction() { return new System.Collections.Generic.List<VALMEBEX.WebSync.Message>(); }
    }
}
