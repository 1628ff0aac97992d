namespace Jalrora.Core
{
    internal sealed class OptionsListConditionAttribute
    {
        internal static System.Collections.Generic.List<UdpSocket>.Enumerator ProcessFunction(System.Collections.Generic.List<UdpSocket> e)
        {
            return e.GetEnumerator();
        }
    }
}
