namespace Jalrora.Core
{
    internal sealed class SelectionSettingsConditionAttribute
    {
        internal static System.Collections.Generic.List<Callback<SubscribeReceiveArgs>> ProcessFunction()
        {
            return new System.Collections.Generic.List<Callback<SubscribeReceiveArgs>>();
        }
    }
}
