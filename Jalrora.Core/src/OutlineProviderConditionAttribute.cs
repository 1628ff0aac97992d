namespace Jalrora.Core
{
    internal sealed class OutlineProviderConditionAttribute
    {
        internal static Callback<MediaStream> ProcessFunction(MediaStream e)
        {
            return e.OnRelayFailure;
        }
    }
}
