namespace Jalrora.Core
{
    internal sealed class VectorOptions
    {
        internal static SctpParameter[] ProcessFunction(ConditionInvoker e)
        {
            return e.Parameters;
        }
    }
}
