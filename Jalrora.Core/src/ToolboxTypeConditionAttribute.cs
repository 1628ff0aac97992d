namespace Jalrora.Core
{
    internal sealed class ToolboxTypeConditionAttribute
    {
        internal static System.DateTime? ProcessFunction(VALMEBEX.WebSync.Message e)
        {
            return e.Timestamp;
        }

        internal static System.DateTime? ProcessFunction(ResourceEditor e)
        {
            return e.Timestamp;
        }

        internal static System.DateTime? ProcessFunction(CommandQueue e)
        {
            return e.Timestamp;
        }
    }
}
