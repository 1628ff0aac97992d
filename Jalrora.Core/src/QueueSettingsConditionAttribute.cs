namespace Jalrora.Core
{
    internal sealed class QueueSettingsConditionAttribute
    {
        internal static void ProcessFunction(QueueLayout<StunClientSuccessArgs> e, StunClientSuccessArgs o)
        {
            e(o);
        }
    }
}
