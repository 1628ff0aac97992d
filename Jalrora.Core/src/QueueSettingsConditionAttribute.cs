namespace Jalrora.Core
{
    internal sealed class QueueSettingsConditionAttribute
    {
        internal static void ProcessFunction(Callback<StunClientSuccessArgs> e, StunClientSuccessArgs o)
        {
            e(o);
        }
    }
}
