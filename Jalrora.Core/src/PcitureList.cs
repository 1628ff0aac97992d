namespace Jalrora.Core
{
    internal sealed class PcitureList
    {
        internal static System.IO.Stream ProcessFunction(System.Net.WebResponse e)
        {
            return e.GetResponseStream();
        }
    }
}
