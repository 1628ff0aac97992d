namespace Jalrora.Core
{
    internal sealed class WindowList
    {
        internal static int ProcessFunction(NetworkCollection e)
        {
            return e.Attempt;
        }
    }
}
