namespace Jalrora.Core
{
    internal sealed class PcitureTableActionInfo
    {
        internal static readonly Callback<DriveContext> lastName;
    }
}
