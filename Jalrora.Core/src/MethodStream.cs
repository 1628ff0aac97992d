namespace Jalrora.Core
{
    internal sealed class MethodStream
    {
        internal static object ProcessFunction(System.IAsyncResult e)
        {
            return e.AsyncState;
        }
    }
}
