namespace Jalrora.Core
{
    internal sealed class OutlineManager
    {
        internal static long ProcessFunction(System.IO.Stream e, long o, System.IO.SeekOrigin p)
        {
            return e.Seek(o, p);
        }
    }
}
