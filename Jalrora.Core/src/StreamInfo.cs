namespace Jalrora.Core
{
    internal sealed class StreamInfo
    {
        internal static string ProcessFunction(ref byte e, string o)
        {
            return e.ToString(o);
        }
    }
}
