namespace Jalrora.Core
{
    internal sealed class VectorOptions
    {
        internal static StoreStream[] ProcessFunction(ConditionInvoker e)
        {
            return e.Parameters;
        }
    }
}
