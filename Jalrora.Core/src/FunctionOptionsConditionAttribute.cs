namespace Jalrora.Core
{
    internal sealed class FunctionOptionsConditionAttribute
    {
        internal static int QuoteSymbol(ToolbarLoader e)
        {
            return e.SelectedSrtpProtectionProfile;
        }

        internal static int ProcessFunction(ToolbarLoader e)
        {
            return e.SelectedSrtpProtectionProfile;
        }
    }
}
