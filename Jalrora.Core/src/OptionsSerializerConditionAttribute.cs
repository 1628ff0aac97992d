namespace Jalrora.Core
{
    internal sealed class OptionsSerializerConditionAttribute
    {
        internal static void ProcessFunction(Callback<RequestResult> e, RequestResult o) { e(o); }
    }
}
