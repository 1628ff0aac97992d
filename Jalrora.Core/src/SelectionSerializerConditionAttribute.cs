namespace Jalrora.Core
{
    internal sealed class SelectionSerializerConditionAttribute
    {
        internal static void ProcessFunction(Callback<StunMessage> e, StunMessage o)
        {
            e(o);
        }
    }
}
