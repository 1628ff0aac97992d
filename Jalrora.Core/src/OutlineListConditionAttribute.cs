namespace Jalrora.Core
{
    internal sealed class OutlineListConditionAttribute
    {
        internal static void ProcessFunction(StunClientSuccessArgs e, int o)
        {
            e.Timeout = o;
        }
    }
}
