namespace Jalrora.Core
{
    internal sealed class PcitureTableActionInfo
    {
        internal static readonly QueueLayout<DriveContext> lastName;
    }
}
