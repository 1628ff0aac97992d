namespace Jalrora.Core
{
    internal sealed class ClientConverter
    {
        internal static bool ProcessFunction(string e, string o)
        {
            return e != o;
        }
    }
}
