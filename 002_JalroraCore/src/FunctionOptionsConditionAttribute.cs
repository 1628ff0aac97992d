namespace Jalrora.Core
{
    internal sealed class FunctionOptionsConditionAttribute
    {
        internal static int ProcessFunction(ToolbarLoader e)
        {
            return e.SelectedSrtpProtectionProfile;
        }
    }
}
