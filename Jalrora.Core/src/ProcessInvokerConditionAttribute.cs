namespace Jalrora.Core
{
    internal sealed class ProcessInvokerConditionAttribute
    {
        internal static int ProcessFunction(ImageTree e)
        {
            return e.Value;
        }
    }
}
