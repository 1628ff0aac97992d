namespace Jalrora.Core
{
    internal sealed class StreamListConditionAttribute
    {
        internal static MenuConverter ProcessFunction(IceComponent e)
        {
            return e.OnDTLSFinished;
        }
    }
}
