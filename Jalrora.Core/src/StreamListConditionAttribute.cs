namespace Jalrora.Core
{
    internal sealed class StreamListConditionAttribute
    {
        internal static MenuConverter ProcessFunction(DiskStream e)
        {
            return e.OnDTLSFinished;
        }
    }
}
