namespace Jalrora.Core
{
    internal sealed class QueueDictionary
    {
        internal static PcitureLayout ProcessFunction(DeviceList e)
        {
            return e.Cookie;
        }
    }
}
