namespace Jalrora.Core
{
    internal sealed class FormContextConditionAttribute
    {
        internal static long ProcessFunction(SctpCommonHeader e)
        {
            return e.Checksum;
        }
    }
}
