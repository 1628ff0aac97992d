namespace Jalrora.Core
{
    internal sealed class FormContextConditionAttribute
    {
        internal static long ProcessFunction(ConditionSettings e)
        {
            return e.Checksum;
        }
    }
}
