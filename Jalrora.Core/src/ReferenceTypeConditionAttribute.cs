namespace Jalrora.Core
{
    internal sealed class ReferenceTypeConditionAttribute
    {
        internal static int ProcessFunction(CommandSettings e)
        {
            return e.Timeout;
        }
    }
}
