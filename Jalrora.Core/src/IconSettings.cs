namespace Jalrora.Core
{
    internal sealed class IconSettings
    {
        internal static long ProcessFunction(EmulatorSerializer e)
        {
            return e.EarliestAllowedSACKSendTime;
        }
    }
}
