namespace Jalrora.Core
{
    internal sealed class IconEventArgs
    {
        internal static System.Net.WebResponse ProcessFunction(System.Net.WebException e)
        {
            return e.Response;
        }
    }
}
