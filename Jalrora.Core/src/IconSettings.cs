namespace Jalrora.Core
{
    internal sealed class IconSettings
    {
        internal static long ProcessFunction(SctpAssociation e)
        {
            return e.EarliestAllowedSACKSendTime;
        }
    }
}
