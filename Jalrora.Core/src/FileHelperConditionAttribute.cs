namespace Jalrora.Core
{
    internal sealed class FileHelperConditionAttribute
    {
        internal static void ProcessFunction(ToolbarLoader e, int o)
        {
            e.SelectedSrtpProtectionProfile = o;
        }
    }
}
