namespace Jalrora.Core
{
    internal sealed class WindowAttribute
    {
        internal static int ProcessFunction(System.Random e, int o, int p)
        {
            return e.Next(o, p);
        }
    }
}
