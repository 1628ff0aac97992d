namespace Jalrora.Core
{
    internal sealed class FileConverterConditionAttribute
    {
        internal static System.Collections.Generic.Dictionary<string, Callback<SubscribeReceiveArgs>>.KeyCollection ProcessFunction(System.Collections.Generic.Dictionary<string, Callback<SubscribeReceiveArgs>> e)
        {
            return e.Keys;
        }
    }
}
